using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a fire protection system terminal of one kind to the virtual controller AddViewParameters.Id names: its
    /// name, description and the parameters of its kind (the dialog's parameters editor of that kind).
    /// </summary>
    public abstract class FireProtectionSystemVirtualTerminalAddViewPresenter<TTerminal> : EntityAddViewPresenter<IFireProtectionSystemVirtualTerminalAddView, FireProtectionSystemVirtualTerminal>,
        IFireProtectionSystemVirtualTerminalAddViewEvents
        where TTerminal : FireProtectionSystemVirtualTerminal, new()
    {
        protected FireProtectionSystemVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemVirtualTerminal;

        protected override void FillDefaults()
        {
            var terminal = new TTerminal { VirtualControllerID = OwnerId };
            DialogView.BuildParametersAddControl(FireProtectionSystemVirtualTerminalEditViewPresenter.ProviderOf(terminal));
            DialogView.SetDefaultValues(terminal);
        }

        protected override FireProtectionSystemVirtualTerminal ReadEntity()
        {
            var terminal = DialogView.ModifiedFireProtectionSystemVirtualTerminal();
            terminal.VirtualControllerID = OwnerId;
            return terminal;
        }

        protected override int InsertEntity(FireProtectionSystemVirtualTerminal entity)
        {
            return Services.GetService<IServerProxy>().GetService<IFireProtectionSystemVirtualTerminalProxyService>().Insert(entity);
        }

        /// <summary>Finding the system's terminals needs a channel to the fire protection system, which the tree does not hold.</summary>
        public void OnDiscoverTerminalCommand()
        {
        }

        /// <summary>The file the operator picks becomes the terminal's file (the Polon 4000 configuration file).</summary>
        public void OnOpenFileExplorerClick()
        {
            var path = FireProtectionSystemVirtualTerminalEditViewPresenter.PickFile();
            if (path != null)
            {
                DialogView.FillFilePath(path);
            }
        }
    }
}
