/*
 * Assembles the port terminal screen for the base master-details presenter from a list presenter
 * and a details presenter. Both are built with this presenter's ViewRunParameters, so they see the
 * same scope string. No tab presenters are supplied here, unlike the hire and key depositor
 * screens.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The port terminals (all, a virtual controller's: parameter "{controller id}_PortVirtualTerminals", or one
    /// terminal: parameter "{terminal id}"), with the focused terminal's settings.
    /// </summary>
    [ViewPresenter]
    public class PortVirtualTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPortVirtualTerminalMasterDetailsView>,
        IPortVirtualTerminalMasterDetailsViewPresenter, IPortVirtualTerminalMasterDetailsViewEvents
    {
        public PortVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortVirtualTerminal;

        /// <summary>
        /// Built directly with new, with the scope string passed through unchanged.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new PortVirtualTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new PortVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);
    }
}
