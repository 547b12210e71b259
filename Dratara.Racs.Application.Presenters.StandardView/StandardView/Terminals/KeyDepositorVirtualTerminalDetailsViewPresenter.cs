/*
 * GetEntity loads one key depositor terminal by id through the key depositor proxy service.
 * FillControls passes that record unchanged to the details view.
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
    /// The settings of the key depositor terminal focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KeyDepositorVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IKeyDepositorVirtualTerminalDetailsView, KeyDepositorVirtualTerminal>, IKeyDepositorVirtualTerminalDetailsViewEvents
    {
        public KeyDepositorVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the key depositor terminal object code with the add, edit and list presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        /// <summary>
        /// The proxy service is looked up anew on every call rather than kept in a field.
        /// </summary>
        protected override KeyDepositorVirtualTerminal GetEntity(int id) => Services.Data<IKeyDepositorVirtualTerminalProxyService>().GetById(id);

        protected override void FillControls(KeyDepositorVirtualTerminal entity) => DetailsView.FillControls(entity);
    }
}
