/*
 * Joins the VoIP account list and details presenters into one master-details screen. Both children
 * are built with this presenter's services and run parameters, and the screen uses the same
 * VoipSetting system object code as the other VoIP account presenters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The VoIP accounts: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class VoipAccountSettingMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IVoipAccountSettingMasterDetailsView>,
        IVoipAccountSettingMasterDetailsViewEvents
    {
        public VoipAccountSettingMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VoipSetting;

        /// <summary>
        /// Each call creates a new list presenter rather than returning an earlier one.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new VoipAccountSettingListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new VoipAccountSettingDetailsViewPresenter(Services, ViewRunParameters);
    }
}
