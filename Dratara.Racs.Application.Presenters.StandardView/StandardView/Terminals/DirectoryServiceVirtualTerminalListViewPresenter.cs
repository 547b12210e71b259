using System.Collections.Generic;
using System.Linq;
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
    /// The directory service terminals: all (with their virtual controller), those of a virtual controller (parameter
    /// "{controller id}_DirectoryServiceVirtualTerminals") or one terminal (parameter "{terminal id}").
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalListViewPresenter : EntityListViewPresenter<IDirectoryServiceVirtualTerminalListView, DirectoryServiceVirtualTerminal>, IDirectoryServiceVirtualTerminalListViewEvents
    {
        public DirectoryServiceVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(2259, OnManualImportCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        private IDirectoryServiceVirtualTerminalProxyService Terminals => Services.Data<IDirectoryServiceVirtualTerminalProxyService>();

        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<DirectoryServiceVirtualTerminal> GetEntities()
        {
            if (TerminalId != 0)
            {
                return new[] { Terminals.GetById(TerminalId) }.Where(t => t != null);
            }
            return ControllerId == 0 ? Terminals.GetAllListItems() : Terminals.GetByControllerId(ControllerId);
        }

        protected override DirectoryServiceVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(DirectoryServiceVirtualTerminal[] rows)
        {
            if (ControllerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(DirectoryServiceVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalEditViewPresenter>(id.ToString());

        /// <summary>Nothing in the program imports a directory's users on demand: the command does nothing.</summary>
        public void OnManualImportCommand()
        {
        }
    }
}
