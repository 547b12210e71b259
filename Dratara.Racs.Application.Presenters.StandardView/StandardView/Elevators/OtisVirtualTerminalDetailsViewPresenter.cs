/*
 * Shows one Otis virtual terminal read-only. GetEntity loads it by id through the Otis terminal
 * proxy service, and FillControls fills the access point list before giving the view the terminal,
 * so its access point ID has an item to select.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE Otis terminal focused in the list.
    /// </summary>
    [ViewPresenter]
    public class OtisVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IOtisVirtualTerminalDetailsView, OtisVirtualTerminal>, IOtisVirtualTerminalDetailsViewEvents
    {
        public OtisVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Uses the shared SystemObjects constant rather than a RACS-specific code.
        /// </summary>
        public override short SystemObjectCode => SystemObjects.OTIS_VIRTUAL_TERMINAL;

        protected override OtisVirtualTerminal GetEntity(int id) => Services.Data<IOtisVirtualTerminalProxyService>().GetById(id);

        protected override void FillControls(OtisVirtualTerminal entity)
        {
            DetailsView.FillAccessPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
            DetailsView.FillControls(entity);
        }
    }
}
