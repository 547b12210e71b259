/*
 * Edits a key depositor terminal through four overrides of the base edit presenter: GetEntity
 * loads it, FillControls shows it in the dialog, ReadControls copies the dialog's name, MAC
 * address and description back, and UpdateEntity saves it. The Terminals property resolves the
 * proxy service each time it is read, so loading and saving go through the same lookup.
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
    /// Edits a key depositor terminal: its name, MAC address and description.
    /// </summary>
    [ViewPresenter]
    public class KeyDepositorVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IKeyDepositorVirtualTerminalEditView, KeyDepositorVirtualTerminal>,
        IKeyDepositorVirtualTerminalEditViewPresenter, IKeyDepositorVirtualTerminalEditViewEvents
    {
        public KeyDepositorVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        private IKeyDepositorVirtualTerminalProxyService Terminals => Services.Data<IKeyDepositorVirtualTerminalProxyService>();

        protected override KeyDepositorVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(KeyDepositorVirtualTerminal entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Only these three fields are overwritten, so VirtualControllerID and any other values the
        /// entity was loaded with stay as they are.
        /// </summary>
        protected override void ReadControls(KeyDepositorVirtualTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.KeyDepositorVirtualTerminalName;
            entity.MacAddress = view.MacAddress;
            entity.Description = view.Description;
        }

        /// <summary>
        /// Hands the original and modified copies and the clientWins flag to the proxy service's
        /// Update unchanged.
        /// </summary>
        protected override void UpdateEntity(KeyDepositorVirtualTerminal original, KeyDepositorVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);
    }
}
