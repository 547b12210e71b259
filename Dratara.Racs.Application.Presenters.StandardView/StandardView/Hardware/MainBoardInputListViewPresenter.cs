/*
 * Lists the input rows of one main board, identified by OwnerId, for the main board tab. Rows are
 * read through the main board proxy service. FillControls passes them to the view along with the
 * controller's inputs and input functions. Add and edit go through the input add and edit
 * presenters, and delete removes the row through the service. The add, edit and delete command
 * codes are 1124, 1125 and 1126.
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
    /// <summary>The inputs a main board uses, with their functions.</summary>
    [ViewPresenter]
    public class MainBoardInputListViewPresenter : AssignedObjectListViewPresenter<IMainBoardInputListView, MainBoardInput>, IMainBoardInputListViewEvents
    {
        public MainBoardInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        protected override short AddCommandCode => 1124;

        protected override short EditCommandCode => 1125;

        protected override short DeleteCommandCode => 1126;

        private IMainBoardProxyService Owners
        {
            get { return GetProxyService<IMainBoardProxyService>(); }
        }

        protected override IEnumerable<MainBoardInput> GetEntities()
        {
            return Owners.GetMainBoardInputs(OwnerId);
        }

        protected override MainBoardInput GetEntity(int id)
        {
            return Owners.GetMainBoardInputById(id);
        }

        protected override void FillControls(MainBoardInput[] assigned)
        {
            // The controller of the owning board, or 0 if the board is missing. All of that
            // controller's inputs are loaded, not just the ones offered for the board.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillControls(assigned);
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetMainBoardInputFunctionsByController(accessControllerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IMainBoardInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // Passes the row ID as the edit presenter's run-parameter string.
            return PresenterManager.CreatePresenterInstance<IMainBoardInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(MainBoardInput assigned)
        {
            // Fetches the owning board and removes the assignment with this row's ID from it.
            Owners.RemoveAssignedMainBoardInput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
