/*
 * Lists the directory containers of the terminal whose id is MasterId, each shown against the
 * access user group chosen for it. From this list the operator can add, edit or delete containers
 * and test the terminal's connection. Reads and deletes go through the directory service terminal
 * proxy service, which is fetched from Services on each use. Adding and editing open the container
 * add and edit presenters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The directory containers of the directory service terminal MasterDetailsViewParameters.Id (its document's tab), whose
    /// users its manual import reads, with the access user groups they are imported into; the connection can be tried.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalContainerListViewPresenter : EntityListViewPresenter<IDirectoryServiceVirtualTerminalContainerListView, DirectoryServiceVirtualTerminalContainer>,
        IDirectoryServiceVirtualTerminalContainerListViewEvents
    {
        public DirectoryServiceVirtualTerminalContainerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        private IDirectoryServiceVirtualTerminalProxyService Terminals => Services.Data<IDirectoryServiceVirtualTerminalProxyService>();

        /// <summary>
        /// The rows are only the containers whose terminal is the one MasterId names.
        /// </summary>
        protected override IEnumerable<DirectoryServiceVirtualTerminalContainer> GetEntities() => Terminals.GetContainersByTerminalId(MasterId);

        protected override DirectoryServiceVirtualTerminalContainer GetEntity(int id) => Terminals.GetContainerById(id);

        protected override void FillControls(DirectoryServiceVirtualTerminalContainer[] rows)
        {
            // Group items are filled before the rows, so the lookup already holds every access
            // user group when the rows' group ids are shown.
            ListView.FillAccessUserGroups(Services.Data<IAccessUserGroupProxyService>().GetAllListItems());
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(DirectoryServiceVirtualTerminalContainer row) => Terminals.DeleteContainer(row, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => new DirectoryServiceVirtualTerminalContainerAddViewPresenter(Services, null);

        /// <summary>
        /// The edit presenter gets the container id as its parameter text, so id 12 becomes "12";
        /// the add presenter gets no parameter.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new DirectoryServiceVirtualTerminalContainerEditViewPresenter(Services, id.ToString());

        public override void OnTestCommand()
        {
            // The terminal is read again by MasterId; if none is found, nothing is tried and no
            // message appears.
            var terminal = Terminals.GetById(MasterId);
            if (terminal != null)
            {
                DirectoryServiceVirtualTerminalEditViewPresenter.TryConnection(ViewLoader, terminal);
            }
        }
    }
}
