/*
 * Lists the doors an access point opens and lets them be added or removed. GetAssigned loads them
 * with the current session token. GetObjectId maps a row to the door's ID. RemoveAssign unassigns
 * one door, and CreateAssignViewPresenter supplies the dialog for adding.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The doors the access point (the view's Id) opens.
    /// </summary>
    [ViewPresenter]
    public class AccessPointAccessDoorAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessPointAccessDoorAssignedListView, AccessDoor>,
        IAccessPointAccessDoorAssignedListViewEvents
    {
        public AccessPointAccessDoorAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessPoint;

        protected override IEnumerable<AccessDoor> GetAssigned(int accessPointId)
        {
            return GetProxyService<IAccessDoorProxyService>().GetByAccessPointId(accessPointId, CurrentSessionToken);
        }

        protected override void FillControls(AccessDoor[] assigned)
        {
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(AccessDoor assigned)
        {
            return assigned.ID;
        }

        /// <summary>The view takes the added doors as a List.</summary>
        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            // Reloads all assigned doors of MasterId and keeps those whose ID is in rowIds. Rows
            // with ids 4 and 9 give a List of those two doors, and ids that are not assigned are
            // dropped.
            return GetAssigned(MasterId).Where(d => rowIds.Contains(d.ID)).ToList();
        }

        protected override void RemoveAssign(int accessPointId, AccessDoor assigned)
        {
            var accessPoints = GetProxyService<IAccessPointProxyService>();
            // The access point is fetched by id first, because RemoveAssignedAccessDoor takes the
            // access point object rather than its id.
            accessPoints.RemoveAssignedAccessDoor(accessPoints.GetById(accessPointId), assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Created through PresenterManager by its interface, with no run parameters.
            return PresenterManager.CreatePresenterInstance<IAccessPointAccessDoorAssignViewPresenter>();
        }
    }
}
