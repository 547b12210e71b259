/*
 * Serves the access zones of one controller together with the access points and attached parts
 * that belong to them. Zone lists come from the repository filtered by controller with templates
 * left out, and Count and GetOccupancy both start from that list. An access point is tied to a
 * zone through one of three separate fields, EntryToID, ExitFromID and InternalForID, which the
 * Assign methods overwrite point by point and the Remove methods clear only while they still name
 * the given zone. Control commands, function keys, inputs, outputs and group limits are tied by
 * their AccessZoneID property through the base class part helpers, and occupancy is worked out
 * from the event log on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access zones of the controllers, the access points that lead into, out of and within
    /// them, and the inputs, outputs, function keys and control commands assigned to them.
    /// </summary>
    public class AccessZonesService : DataService<AccessZone>, IAccessZoneProxyService
    {
        public AccessZonesService(IAccessZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Loads the whole filtered list and counts it, so the number matches GetByControllerId,
        /// templates excluded.
        /// </summary>
        public int Count(int accessControllerId)
        {
            return GetByControllerId(accessControllerId).Count;
        }

        public IList<AccessZone> GetByControllerId(int accessControllerId)
        {
            // Template zones carry a controller ID too but are left out: a controller with three
            // zones, one of them a template, yields two.
            return Repository.Find(z => z.AccessControllerID == accessControllerId && !z.IsTemplate);
        }

        /// <summary>
        /// A person is in a zone when the last passage logged for the person at a point into or out of the zone went
        /// in through a point into it.
        /// </summary>
        public IList<AccessZoneOccupancy> GetOccupancy(int accessControllerId)
        {
            // Runs two queries per zone, one for its points and one for their log entries, so the
            // cost grows with the number of zones on the controller.
            var occupancy = new List<AccessZoneOccupancy>();
            foreach (var zone in GetByControllerId(accessControllerId))
            {
                // A point whose entry and exit fields both name this zone is returned once, as the
                // filter is one condition joined by OR.
                var points = Store<AccessPoint>().Find(p => p.EntryToID == zone.ID || p.ExitFromID == zone.ID);
                var pointIds = points.Select(p => p.ID).ToList();
                // This subset decides presence; a point that leads both into and out of the zone
                // is in it and so counts as a way in.
                var entryIds = points.Where(p => p.EntryToID == zone.ID).Select(p => p.ID).ToList();
                // Entries lacking a person or a point are dropped, the rest are grouped per
                // person, and for each person only the latest entry counts, ordered by LoggedOn
                // with ID breaking ties. A person logged in at entry point 5 and later out at exit
                // point 7 ends on 7 and is not counted; one seen only at point 5 is.
                var inside = Store<EventLogEntry>().Find(e => e.PersonID != null && e.AccessPointID != null && pointIds.Contains(e.AccessPointID.Value))
                    .GroupBy(e => e.PersonID)
                    .Count(g => entryIds.Contains(g.OrderBy(e => e.LoggedOn).ThenBy(e => e.ID).Last().AccessPointID.Value));
                occupancy.Add(new AccessZoneOccupancy
                {
                    AccessZoneID = zone.ID,
                    AccessZoneName = zone.Name,
                    OccupancyCounter = inside,
                    AvailableValue = zone.OccupancyUpperLimit > 0 ? Math.Max(0, zone.OccupancyUpperLimit - inside) : (int?)null
                });
            }
            return occupancy;
        }

        public IList<AccessPoint> GetEntryPoints(int accessZoneId, Guid sessionToken = default(Guid))
        {
            // The found points are filtered by PermittedOfKind with the caller's session token
            // before being returned; callers may leave the token out.
            return PermittedOfKind(Store<AccessPoint>().Find(p => p.EntryToID == accessZoneId), sessionToken);
        }

        public IList<AccessPoint> GetExitPoints(int accessZoneId, Guid sessionToken = default(Guid))
        {
            return PermittedOfKind(Store<AccessPoint>().Find(p => p.ExitFromID == accessZoneId), sessionToken);
        }

        public IList<AccessPoint> GetEntryAndExitPoints(int accessZoneId, Guid sessionToken)
        {
            // One query joined by OR, so a point serving as both entry and exit appears only once.
            return PermittedOfKind(Store<AccessPoint>().Find(p => p.EntryToID == accessZoneId || p.ExitFromID == accessZoneId), sessionToken);
        }

        public IList<AccessPoint> GetInternalPoints(int accessZoneId)
        {
            // Unlike the entry and exit lookups this one takes no session token and is not passed
            // through PermittedOfKind.
            return Store<AccessPoint>().Find(p => p.InternalForID == accessZoneId);
        }

        public void AssignEntryPoints(AccessZone accessZone, int[] accessPointsId)
        {
            // Each point is changed on its own; a point already tied to another zone is moved to
            // this one because the field is overwritten, and an empty array changes nothing. The
            // three fields are independent, so one point can lead into one zone and out of
            // another.
            foreach (var id in accessPointsId)
                Change<AccessPoint>(id, p => p.EntryToID = accessZone.ID);
        }

        public void AssignExitPoints(AccessZone accessZone, int[] accessPointsId)
        {
            foreach (var id in accessPointsId)
                Change<AccessPoint>(id, p => p.ExitFromID = accessZone.ID);
        }

        public void AssignInternalPoints(AccessZone accessZone, int[] accessPointsId)
        {
            foreach (var id in accessPointsId)
                Change<AccessPoint>(id, p => p.InternalForID = accessZone.ID);
        }

        public void RemoveAssignedEntryPoint(AccessZone accessZone, int entryPointId)
        {
            // The field is cleared only if it still names this zone, so a point reassigned to
            // another zone in the meantime keeps that link.
            Change<AccessPoint>(entryPointId, p => { if (p.EntryToID == accessZone.ID) p.EntryToID = null; });
        }

        public void RemoveAssignedExitPoint(AccessZone accessZone, int exitPointId)
        {
            Change<AccessPoint>(exitPointId, p => { if (p.ExitFromID == accessZone.ID) p.ExitFromID = null; });
        }

        public void RemoveAssignedInternalPoint(AccessZone accessZone, int internalPointId)
        {
            Change<AccessPoint>(internalPointId, p => { if (p.InternalForID == accessZone.ID) p.InternalForID = null; });
        }

        /// <summary>
        /// The stored states of the zone; the program keeps none but the current one.
        /// </summary>
        public IList<AccessZoneSnapshot> GetEntitySnapshots(int entityId)
        {
            return new List<AccessZoneSnapshot>();
        }

        public void AssignAccessZoneControlCommand(AccessZone accessZone, AccessZoneControlCommand accessZoneControlCommand)
        {
            // The part is tied to the zone by the property name AccessZoneID given as a string;
            // the getters and RemovePart calls below use the same name, so renaming the property
            // means changing every one of them.
            AddPart("AccessZoneID", accessZone.ID, accessZoneControlCommand);
        }

        public void AssignAccessZoneFunctionKey(AccessZone accessZone, AccessZoneFunctionKey accessZoneFunctionKey)
        {
            AddPart("AccessZoneID", accessZone.ID, accessZoneFunctionKey);
        }

        public void AssignAccessZoneInput(AccessZone accessZone, AccessZoneInput accessZoneInput)
        {
            AddPart("AccessZoneID", accessZone.ID, accessZoneInput);
        }

        public void AssignAccessZoneOutput(AccessZone accessZone, AccessZoneOutput accessZoneOutput)
        {
            AddPart("AccessZoneID", accessZone.ID, accessZoneOutput);
        }

        public AccessZoneControlCommand GetAccessZoneControlCommandById(int id)
        {
            return Part<AccessZoneControlCommand>(id);
        }

        public IList<AccessZoneControlCommand> GetAccessZoneControlCommands(int id)
        {
            // The parameter is the zone's ID, not a command's; it is matched against each
            // command's AccessZoneID.
            return PartsOf<AccessZoneControlCommand>("AccessZoneID", id);
        }

        public AccessZoneFunctionKey GetAccessZoneFunctionKeyById(int accessZoneFunctionKeyId)
        {
            return Part<AccessZoneFunctionKey>(accessZoneFunctionKeyId);
        }

        public IList<AccessZoneFunctionKey> GetAccessZoneFunctionKeys(int accessZoneId)
        {
            return PartsOf<AccessZoneFunctionKey>("AccessZoneID", accessZoneId);
        }

        public AccessZoneInput GetAccessZoneInputById(int accessZoneInputId)
        {
            return Part<AccessZoneInput>(accessZoneInputId);
        }

        public IList<AccessZoneInput> GetAccessZoneInputs(int accessZoneId)
        {
            return PartsOf<AccessZoneInput>("AccessZoneID", accessZoneId);
        }

        public AccessZoneOutput GetAccessZoneOutputById(int id)
        {
            return Part<AccessZoneOutput>(id);
        }

        public IList<AccessZoneOutput> GetAccessZoneOutputs(int accesZoneId)
        {
            return PartsOf<AccessZoneOutput>("AccessZoneID", accesZoneId);
        }

        public void RemoveAssignedAccessZoneControlCommand(AccessZone accessZone, int accessZoneControlCommandId)
        {
            // The zone ID goes to RemovePart together with the part's ID and the AccessZoneID
            // property name.
            RemovePart<AccessZoneControlCommand>("AccessZoneID", accessZone.ID, accessZoneControlCommandId);
        }

        public void RemoveAssignedAccessZoneFunctionKey(AccessZone accessZone, int accessZoneFunctionKeyId)
        {
            RemovePart<AccessZoneFunctionKey>("AccessZoneID", accessZone.ID, accessZoneFunctionKeyId);
        }

        public void RemoveAssignedAccessZoneInput(AccessZone accessZone, int accessZoneInputId)
        {
            RemovePart<AccessZoneInput>("AccessZoneID", accessZone.ID, accessZoneInputId);
        }

        public void RemoveAssignedAccessZoneOutput(AccessZone accessZoneToUpdate, int accessZoneOutputId)
        {
            RemovePart<AccessZoneOutput>("AccessZoneID", accessZoneToUpdate.ID, accessZoneOutputId);
        }

        public void UpdateAccessZoneControlCommand(AccessZoneControlCommand orginal, AccessZoneControlCommand modified, bool clientWins)
        {
            // Both the original and the modified copy go to the base helper, with clientWins
            // passed through unchanged; the Update methods here differ only in the part type.
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessZoneFunctionKey(AccessZoneFunctionKey orginal, AccessZoneFunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessZoneInput(AccessZoneInput orginal, AccessZoneInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessZoneOutput(AccessZoneOutput orginal, AccessZoneOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public IList<AccessZoneGroupLimit> GetAccessZoneGroupLimits(int accessZoneId)
        {
            // Group limits are attached, read, updated and removed the same way as the other
            // parts, keyed by AccessZoneID.
            return PartsOf<AccessZoneGroupLimit>("AccessZoneID", accessZoneId);
        }

        public void AssignAccessZoneGroupLimit(AccessZone accessZone, AccessZoneGroupLimit accessZoneGroupLimit)
        {
            AddPart("AccessZoneID", accessZone.ID, accessZoneGroupLimit);
        }

        public void UpdateAccessZoneGroupLimit(AccessZoneGroupLimit orginal, AccessZoneGroupLimit modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemoveAssignedAccessZoneGroupLimit(AccessZone accessZone, int accessZoneGroupLimitId)
        {
            RemovePart<AccessZoneGroupLimit>("AccessZoneID", accessZone.ID, accessZoneGroupLimitId);
        }
    }
}
