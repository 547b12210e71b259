/*
 * Lists the function key rows of one main board, identified by OwnerId. GetEntities and GetEntity
 * read rows through the main board proxy service. FillControls passes the rows to the list view
 * together with the controller's function keys and function key functions. Add and edit open the
 * matching presenters, and delete removes the row through the proxy service. The add, edit and
 * delete command codes are 1130, 1131 and 1132.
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
    /// <summary>The function keys a main board uses, with their functions.</summary>
    [ViewPresenter]
    public class MainBoardFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IMainBoardFunctionKeyListView, MainBoardFunctionKey>, IMainBoardFunctionKeyListViewEvents
    {
        public MainBoardFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        private IMainBoardProxyService Owners
        {
            get { return GetProxyService<IMainBoardProxyService>(); }
        }

        protected override IEnumerable<MainBoardFunctionKey> GetEntities()
        {
            return Owners.GetMainBoardFunctionKeys(OwnerId);
        }

        protected override MainBoardFunctionKey GetEntity(int id)
        {
            return Owners.GetMainBoardFunctionKeyById(id);
        }

        protected override void FillControls(MainBoardFunctionKey[] assigned)
        {
            // The board's controller, or 0 when the board is not found. This selects the
            // controller's full function key list, not only the keys offered for the board, so
            // every row's key can be shown.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            // The rows are filled first, then the key and function lists.
            ListView.FillControls(assigned);
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetMainBoardFunctionKeyFunctionsByController(accessControllerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IMainBoardFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row ID reaches the edit presenter as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IMainBoardFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(MainBoardFunctionKey assigned)
        {
            // Loads the owning board again and removes the assignment from it by the row's ID.
            Owners.RemoveAssignedMainBoardFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
