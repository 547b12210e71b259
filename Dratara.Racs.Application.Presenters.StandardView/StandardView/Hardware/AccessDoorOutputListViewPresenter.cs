/*
 * Lists the outputs assigned to one access door, OwnerId, for the generic assigned-object list.
 * That list loads rows through GetEntities and GetEntity and fills the view in FillControls. It
 * routes add, edit and delete to the dialog presenters and to DeleteEntity.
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
    /// <summary>The outputs an access door uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessDoorOutputListViewPresenter : AssignedObjectListViewPresenter<IAccessDoorOutputListView, AccessDoorOutput>, IAccessDoorOutputListViewEvents
    {
        public AccessDoorOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        /// <summary>
        /// The add, edit and delete command codes are overridden for this list, while the input
        /// list keeps the base class's codes.
        /// </summary>
        protected override short AddCommandCode => 1127;

        protected override short EditCommandCode => 1128;

        protected override short DeleteCommandCode => 1129;

        private IAccessDoorProxyService Owners
        {
            get { return GetProxyService<IAccessDoorProxyService>(); }
        }

        protected override IEnumerable<AccessDoorOutput> GetEntities()
        {
            // Rows are returned as the door service gives them, without extra display texts.
            return Owners.GetAccessDoorOutputs(OwnerId);
        }

        protected override AccessDoorOutput GetEntity(int id)
        {
            return Owners.GetAccessDoorOutputById(id);
        }

        protected override void FillControls(AccessDoorOutput[] assigned)
        {
            // the look-up names the rows' outputs whichever controller holds them (the door may be on none)
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetAllOutputs(false));
            // The door's functions are loaded after the outputs and before the rows reach the
            // view.
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessDoorOutputFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessDoorOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row's ID is handed to the edit presenter as a string.
            return PresenterManager.CreatePresenterInstance<IAccessDoorOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessDoorOutput assigned)
        {
            // The door is loaded again and the row is removed from it by ID.
            Owners.RemoveAssignedAccessDoorOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
