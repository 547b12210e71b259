/*
 * Backs the picker that adds entry access points to an attendance zone. GetAssignable passes the
 * zone's current entry points to the base helper AllBut, which builds the list on offer.
 * FillControls shows that list, and Assign writes the chosen access point ids to the zone as entry
 * points.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns access points to lead into the attendance zone.
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneEntryAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IAttendanceZoneEntryAccessPointAssignView>, IAttendanceZoneEntryAccessPointAssignViewPresenter, IAttendanceZoneEntryAccessPointAssignViewEvents
    {
        public AttendanceZoneEntryAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        private IAttendanceZoneProxyService Service
        {
            // Looked up afresh on every use, so the two calls in Assign each resolve the service
            // on their own.
            get { return Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            // The zone's existing entry points go to AllBut, and the points offered are whatever
            // AllBut returns for them.
            return AllBut(Service.GetEntryPoints(zoneId));
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // The zone is reloaded by id, so the service receives the zone entity together with
            // the selected access point ids, not the bare zone id.
            Service.AssignEntryPoints(Service.GetById(zoneId), accessPointIds);
        }
    }
}
