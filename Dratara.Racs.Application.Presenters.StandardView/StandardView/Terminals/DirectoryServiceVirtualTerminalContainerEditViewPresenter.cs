/*
 * Edits a container of a directory service terminal, loaded by id through the terminal proxy
 * service. The form's group and domain lists are filled from the server, and the domains come from
 * the container's own terminal. Saving copies the group and Disable box and, only if another
 * container was picked with Get container, the new name, distinguished name and type. The result
 * goes to UpdateContainer with the original and the caller's clientWins flag.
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
    /// Edits a directory service terminal's container: another container chosen from its directory, its access user group
    /// and whether it is imported.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalContainerEditViewPresenter : EntityEditViewPresenter<IDirectoryServiceVirtualTerminalContainerEditView, DirectoryServiceVirtualTerminalContainer>,
        IDirectoryServiceVirtualTerminalContainerEditViewEvents
    {
        /// <summary>
        /// Null until Get container returns a choice, and it stays as the pick for the rest of the
        /// dialog.
        /// </summary>
        private Dratara.Infrastructure.DirectoryServices.DirectoryServiceObject _container;

        public DirectoryServiceVirtualTerminalContainerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        private IDirectoryServiceVirtualTerminalProxyService Terminals => Services.Data<IDirectoryServiceVirtualTerminalProxyService>();

        protected override DirectoryServiceVirtualTerminalContainer GetEntity(int id) => Terminals.GetContainerById(id);

        protected override void FillControls(DirectoryServiceVirtualTerminalContainer entity)
        {
            DialogView.FillAccessUserGroups(Services.Data<IAccessUserGroupProxyService>().GetAllListItems());
            DialogView.FillDomains(DirectoryServiceVirtualTerminalContainerSelectViewPresenter.Domains(Terminals.GetById(entity.VirtualTerminalID)));
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(DirectoryServiceVirtualTerminalContainer entity)
        {
            // While nothing has been picked, the entity keeps the name, distinguished name and
            // object type it was loaded with.
            if (_container != null)
            {
                entity.Name = _container.Name;
                entity.DistinguishedName = _container.DistinguishedName;
                entity.ObjectType = (byte)_container.ObjectType;
            }
            // An empty group selection is written as 0.
            entity.AccessUserGroupID = DialogView.AccessUserGroupID ?? 0;
            entity.Disable = DialogView.Disable;
        }

        protected override void UpdateEntity(DirectoryServiceVirtualTerminalContainer original, DirectoryServiceVirtualTerminalContainer modified, bool clientWins) =>
            Terminals.UpdateContainer(original, modified, clientWins);

        public override void OnTestCommand()
        {
            // The terminal is found through the loaded original's VirtualTerminalID and tested as
            // stored on the server.
            DirectoryServiceVirtualTerminalEditViewPresenter.TryConnection(ViewLoader, Terminals.GetById(Original.VirtualTerminalID));
        }

        public void OnGetContainer()
        {
            var container = DirectoryServiceVirtualTerminalContainerSelectViewPresenter.Select(Services, Terminals.GetById(Original.VirtualTerminalID), DialogView.DomainName, View);
            if (container != null)
            {
                _container = container;
                // The form is refreshed from a copy of Original with the new pick and the current
                // group and Disable values applied, which leaves Original itself unchanged for the
                // later update.
                var shown = CopyOf(Original);
                ReadControls(shown);
                DialogView.FillControls(shown);
            }
        }
    }
}
