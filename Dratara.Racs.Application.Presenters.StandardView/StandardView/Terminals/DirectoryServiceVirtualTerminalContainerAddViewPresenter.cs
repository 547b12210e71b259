/*
 * Adds a container to the directory service terminal named by OwnerId. The terminal is fetched
 * from the server to fill the domain list, to test its stored connection and to browse its
 * directory. The container chosen with Get container is kept in _container and read into the new
 * entity together with the chosen access user group and the Disable box. Saving inserts the entity
 * through InsertContainer on the owning terminal.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds to the directory service terminal AddViewParameters.Id a container chosen from its directory (Get container:
    /// the domain's tree), with the access user group its users are imported into.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalContainerAddViewPresenter : EntityAddViewPresenter<IDirectoryServiceVirtualTerminalContainerAddView, DirectoryServiceVirtualTerminalContainer>,
        IDirectoryServiceVirtualTerminalContainerAddViewEvents
    {
        /// <summary>
        /// Null until Get container returns a choice; while null, ReadEntity yields a null Name and
        /// DistinguishedName and an ObjectType of 0.
        /// </summary>
        private DirectoryServiceObject _container;

        public DirectoryServiceVirtualTerminalContainerAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        private IDirectoryServiceVirtualTerminalProxyService Terminals => Services.Data<IDirectoryServiceVirtualTerminalProxyService>();

        protected override void FillDefaults()
        {
            DialogView.FillAccessUserGroups(Services.Data<IAccessUserGroupProxyService>().GetAllListItems());
            // The terminal is fetched by OwnerId at each use, here and in the test and browse
            // commands alike.
            DialogView.FillDomains(DirectoryServiceVirtualTerminalContainerSelectViewPresenter.Domains(Terminals.GetById(OwnerId)));
        }

        protected override DirectoryServiceVirtualTerminalContainer ReadEntity()
        {
            return new DirectoryServiceVirtualTerminalContainer
            {
                VirtualTerminalID = OwnerId, Name = _container?.Name, DistinguishedName = _container?.DistinguishedName,
                ObjectType = (byte)(_container?.ObjectType ?? 0), AccessUserGroupID = DialogView.AccessUserGroupID ?? 0, Disable = DialogView.Disable
            };
        }

        protected override int InsertEntity(DirectoryServiceVirtualTerminalContainer entity) => Terminals.InsertContainer(OwnerId, entity);

        public override void OnTestCommand()
        {
            // The test uses the terminal as stored on the server, not anything entered in this
            // dialog.
            DirectoryServiceVirtualTerminalEditViewPresenter.TryConnection(ViewLoader, Terminals.GetById(OwnerId));
        }

        public void OnGetContainer()
        {
            var container = DirectoryServiceVirtualTerminalContainerSelectViewPresenter.Select(Services, Terminals.GetById(OwnerId), DialogView.DomainName, View);
            if (container != null)
            {
                _container = container;
                // FillControls(ReadEntity()) would turn an empty group into 0, so the selection is
                // kept and put back: with no group chosen, null is saved, the view briefly gets 0
                // and then null again.
                var groupId = DialogView.AccessUserGroupID;
                DialogView.FillControls(ReadEntity());
                DialogView.AccessUserGroupID = groupId;
            }
        }
    }
}
