/*
 * Lists one access door's function-key links and opens the add and edit dialogs for them. The
 * command codes for add, edit and delete are supplied here. GetEntities and GetEntity read links
 * through the door service. FillControls gives the view the controller's keys and the door's
 * functions before the rows.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The function keys an access door uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessDoorFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IAccessDoorFunctionKeyListView, AccessDoorFunctionKey>, IAccessDoorFunctionKeyListViewEvents
    {
        public AccessDoorFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        protected override short AddCommandCode => CommandCodes.UiAdd;

        protected override short EditCommandCode => CommandCodes.UiEdit;

        protected override short DeleteCommandCode => CommandCodes.UiDelete;

        private IAccessDoorProxyService Owners
        {
            get { return GetProxyService<IAccessDoorProxyService>(); }
        }

        protected override IEnumerable<AccessDoorFunctionKey> GetEntities()
        {
            return Owners.GetAccessDoorFunctionKeys(OwnerId);
        }

        protected override AccessDoorFunctionKey GetEntity(int id)
        {
            return Owners.GetAccessDoorFunctionKeyById(id);
        }

        protected override void FillControls(AccessDoorFunctionKey[] assigned)
        {
            // 0 when the door is missing or has no controller id.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            // Gives every key of the door's controller, not only the available ones the add dialog
            // lists, so keys that rows already use are included.
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessDoorFunctionKeyFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessDoorFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The link id reaches the edit presenter as its run-parameter string; for example, 25
            // becomes "25".
            return PresenterManager.CreatePresenterInstance<IAccessDoorFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessDoorFunctionKey assigned)
        {
            // The door is read again, and the removal call gets it together with the link id.
            Owners.RemoveAssignedAccessDoorFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
