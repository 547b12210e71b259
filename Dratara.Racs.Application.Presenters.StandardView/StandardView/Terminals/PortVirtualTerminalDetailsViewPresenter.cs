/*
 * GetEntity loads one port terminal by id through the port terminal proxy service. FillControls
 * passes it unchanged to the details view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of the port terminal focused in the list.
    /// </summary>
    [ViewPresenter]
    public class PortVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IPortVirtualTerminalDetailsView, PortVirtualTerminal>, IPortVirtualTerminalDetailsViewEvents
    {
        public PortVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the port terminal object code with the add, edit and list presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortVirtualTerminal;

        /// <summary>
        /// The proxy service is looked up anew on each call instead of being held in a field.
        /// </summary>
        protected override PortVirtualTerminal GetEntity(int id) => Services.Data<IPortVirtualTerminalProxyService>().GetById(id);

        protected override void FillControls(PortVirtualTerminal entity) => DetailsView.FillControls(entity);
    }
}
