using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The system settings editor that the main window's settings command opens. RacsSystemSettings holds no member
    /// and the data layer maps no settings, so OK has nothing to store.
    /// </summary>
    [ViewPresenter]
    public class RacsSystemSettingsEditViewPresenter : EditViewPresenter<IRacsSystemSettingsEditView>, IRacsSystemSettingsEditViewEvents
    {
        public RacsSystemSettingsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            return EditViewDialogResult.Success;
        }

        /// <summary>
        /// Shows the PIN factors that more than one credential shares.
        /// </summary>
        public void OnShowDuplicatedPinFactorsList()
        {
            new NonUniquePinFactorListViewPresenter(Services, null).ShowModal(null, View);
        }
    }
}
