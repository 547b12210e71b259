/*
 * Backs the dialog that assigns doors to an access point. GetAssignable asks the door proxy
 * service for the doors available to the access point, and FillControls shows them. Assign sends
 * the chosen door ids to the access point proxy service in one call.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the access point AssignViewParameters.Id doors to open: those of its controller it
    /// does not open yet.
    /// </summary>
    [ViewPresenter]
    public class AccessPointAccessDoorAssignViewPresenter : EntityAssignViewPresenter<IAccessPointAccessDoorAssignView, AccessDoor>,
        IAccessPointAccessDoorAssignViewPresenter, IAccessPointAccessDoorAssignViewEvents
    {
        public AccessPointAccessDoorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessPoint;

        protected override IEnumerable<AccessDoor> GetAssignable(int accessPointId)
        {
            // Without a current operator, 0 is passed as the operator id.
            return GetProxyService<IAccessDoorProxyService>().GetDoorsAvailableForAccessPoint(CurrentOperator?.ID ?? 0, accessPointId);
        }

        protected override void FillControls(AccessDoor[] available)
        {
            DialogView.FillControls(available);
        }

        protected override void Assign(int accessPointId, int[] ids)
        {
            // All chosen ids go in a single array rather than one call per door.
            GetProxyService<IAccessPointProxyService>().AssignAccessDoors(accessPointId, ids);
        }
    }
}
