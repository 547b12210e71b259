/*
 * Builds the dialog for choosing access points that become internal points of an access zone, by
 * overriding the hooks of ZoneAccessPointAssignViewPresenter. GetAssignable finds candidates from
 * the zone's own controller, FillControls hands them to the dialog view, and Assign stores the
 * chosen IDs. Every call goes through the access zone proxy service, which is fetched again from
 * the server proxy on each use, so the presenter keeps no state of its own.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns access points to lie inside the access zone (also from a global access zone's internal points node,
    /// which lists them as the internal points of the access zone of its ID).
    /// </summary>
    [ViewPresenter]
    public class AccessZoneInternalAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IAccessZoneInternalAccessPointAssignView>, IAccessZoneInternalAccessPointAssignViewPresenter,
        IGlobalAccessZoneInternalAccessPointAssignViewPresenter, IAccessZoneInternalAccessPointAssignViewEvents
    {
        public AccessZoneInternalAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        /// <summary>
        /// Looked up on each access, so consecutive calls in one method may go through separate
        /// service lookups.
        /// </summary>
        private IAccessZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>(); }
        }

        /// <summary>
        /// Candidates are the points on the zone's controller whose InternalForID is null, that is,
        /// points not yet internal to any zone. An unknown zone gives an empty array. A zone with
        /// no controller asks for controller 0, because GetValueOrDefault turns a null ID into 0.
        /// </summary>
        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            var zone = Service.GetById(zoneId);
            return zone == null ? new AccessPoint[0]
                : AccessPointService.GetByControllerId(zone.AccessControllerID.GetValueOrDefault()).Where(p => p.InternalForID == null);
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // The zone is read again by ID, and AssignInternalPoints receives that entity rather
            // than the bare ID. All chosen IDs are sent in one call.
            Service.AssignInternalPoints(Service.GetById(zoneId), accessPointIds);
        }
    }
}
