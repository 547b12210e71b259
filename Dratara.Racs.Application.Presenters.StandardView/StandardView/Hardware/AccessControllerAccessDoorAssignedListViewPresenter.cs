/*
 * Lists the access doors of one controller and lets them be removed from it or more be assigned.
 * GetAssigned reads the doors by controller ID, and FillControls shows them. RemoveAssign clears a
 * door's controller, and CreateAssignViewPresenter supplies the assign dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access doors of the access controller (the view's Id); removing one takes it off the controller.</summary>
    [ViewPresenter]
    public class AccessControllerAccessDoorAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessControllerAccessDoorAssignedListView, AccessDoor>, IAccessControllerAccessDoorAssignedListViewEvents
    {
        public AccessControllerAccessDoorAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        /// <summary>
        /// 1026 opens the assign dialog, whose presenter binds the same code to its OK command.
        /// 1046 removes a door.
        /// </summary>
        protected override short AssignCommandCode => 1026;

        protected override short RemoveAssignCommandCode => 1046;

        protected override IEnumerable<AccessDoor> GetAssigned(int accessControllerId)
        {
            // Unlike the assign dialog, this list asks the service for the controller's doors by
            // ID instead of filtering all doors.
            return GetProxyService<IAccessDoorProxyService>().GetByControllerId(accessControllerId);
        }

        protected override void FillControls(AccessDoor[] assigned)
        {
            AssignedListView.FillControls(assigned);
        }

        protected override void RemoveAssign(int accessControllerId, AccessDoor assigned)
        {
            // The door as the view holds it is cloned, and the clone loses its controller. The
            // update passes the unchanged door as the original, with clientWins false.
            var moved = assigned.Clone();
            moved.AccessControllerID = null;
            GetProxyService<IAccessDoorProxyService>().Update(assigned, moved, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The assign dialog is obtained from the presenter manager by its interface, not
            // constructed here.
            return PresenterManager.CreatePresenterInstance<IAccessControllerAccessDoorAssignViewPresenter>();
        }
    }
}
