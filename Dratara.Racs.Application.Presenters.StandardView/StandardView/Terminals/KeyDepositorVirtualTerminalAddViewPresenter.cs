using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a key depositor terminal to the virtual controller AddViewParameters.Id names: its name, MAC address and
    /// description. The licence limits how many are in use.
    /// </summary>
    [ViewPresenter]
    public class KeyDepositorVirtualTerminalAddViewPresenter : EntityAddViewPresenter<IKeyDepositorVirtualTerminalAddView, KeyDepositorVirtualTerminal>,
        IKeyDepositorVirtualTerminalAddViewPresenter, IKeyDepositorVirtualTerminalAddViewEvents
    {
        public KeyDepositorVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        protected override void FillDefaults()
        {
            DialogView.SetDefaultValues(new KeyDepositorVirtualTerminal { VirtualControllerID = OwnerId });
        }

        protected override KeyDepositorVirtualTerminal ReadEntity()
        {
            var view = DialogView;
            return new KeyDepositorVirtualTerminal
            {
                VirtualControllerID = OwnerId, Name = view.KeyDepositorVirtualTerminalName, MacAddress = view.MacAddress, Description = view.Description
            };
        }

        protected override int InsertEntity(KeyDepositorVirtualTerminal entity) => Services.Data<IKeyDepositorVirtualTerminalProxyService>().Insert(entity);

        /// <summary>Finding key depositors on the network needs a channel to them, which the tree does not hold.</summary>
        public void OnDiscoverKeyDepositors()
        {
        }
    }
}
