/*
 * Lists the inputs assigned to one access door, identified by OwnerId, and supplies the
 * door-specific data access that the generic assigned-object list needs. The base class drives the
 * flow. Rows come from GetEntities or GetEntity, FillControls loads the look-ups before the rows,
 * and add, edit and delete go through the dialog presenters and DeleteEntity below.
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
    /// <summary>The inputs an access door uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessDoorInputListViewPresenter : AssignedObjectListViewPresenter<IAccessDoorInputListView, AccessDoorInput>, IAccessDoorInputListViewEvents
    {
        public AccessDoorInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The access door's object code is reported because each row belongs to a door.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        /// <summary>
        /// The service is fetched from the provider on each use, and this presenter keeps no
        /// instance of it.
        /// </summary>
        private IAccessDoorProxyService Owners
        {
            get { return GetProxyService<IAccessDoorProxyService>(); }
        }

        protected override IEnumerable<AccessDoorInput> GetEntities()
        {
            return Owners.GetAccessDoorInputs(OwnerId);
        }

        protected override AccessDoorInput GetEntity(int id)
        {
            return Owners.GetAccessDoorInputById(id);
        }

        protected override void FillControls(AccessDoorInput[] assigned)
        {
            // the look-up names the rows' inputs whichever controller holds them (the door may be on none)
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetAllInputs(false));
            // Both look-ups are filled before the rows are handed to the view.
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessDoorInputFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessDoorInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row's ID goes to the edit presenter as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IAccessDoorInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessDoorInput assigned)
        {
            // The owning door is loaded again so that the removal is made through it, by the row's
            // ID.
            Owners.RemoveAssignedAccessDoorInput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
