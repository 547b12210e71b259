/*
 * Lists the output assignments of the main board OwnerId. It resolves that board's access
 * controller so the output and function columns get their look-ups. Add and edit go to the main
 * board output dialogs; edit passes the row id as the dialog's run parameter. Delete reloads the
 * owner board and removes the assignment by id through the main board service.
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
    /// <summary>The outputs a main board uses, with their functions.</summary>
    [ViewPresenter]
    public class MainBoardOutputListViewPresenter : AssignedObjectListViewPresenter<IMainBoardOutputListView, MainBoardOutput>, IMainBoardOutputListViewEvents
    {
        public MainBoardOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        private IMainBoardProxyService Owners
        {
            get { return GetProxyService<IMainBoardProxyService>(); }
        }

        protected override IEnumerable<MainBoardOutput> GetEntities()
        {
            return Owners.GetMainBoardOutputs(OwnerId);
        }

        protected override MainBoardOutput GetEntity(int id)
        {
            return Owners.GetMainBoardOutputById(id);
        }

        protected override void FillControls(MainBoardOutput[] assigned)
        {
            // This is 0 when the board is not found, and the look-ups below then use controller 0.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillControls(assigned);
            // Fills all outputs of the controller, not just the ones still free that the edit
            // dialog offers.
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetMainBoardOutputFunctionsByController(accessControllerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IMainBoardOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IMainBoardOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(MainBoardOutput assigned)
        {
            // The owner board is loaded again for each delete.
            Owners.RemoveAssignedMainBoardOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
