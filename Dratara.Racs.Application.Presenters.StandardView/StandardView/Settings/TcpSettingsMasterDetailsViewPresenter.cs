/*
 * Joins the TCP settings list and details presenters into one master-details screen. Both children
 * get this presenter's services and run parameters, and the screen carries the same TcpSettings
 * system object code as the list presenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The TCP settings: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class TcpSettingsMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ITcpSettingsMasterDetailsView>, ITcpSettingsMasterDetailsViewEvents
    {
        public TcpSettingsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TcpSettings;

        /// <summary>
        /// Each call builds a new child presenter instead of reusing an earlier one.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new TcpSettingsListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new TcpSettingsDetailsViewPresenter(Services, ViewRunParameters);
    }
}
