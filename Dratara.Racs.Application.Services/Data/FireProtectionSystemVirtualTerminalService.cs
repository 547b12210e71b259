/*
 * Serves the fire protection system terminals of virtual controllers, together with their zones,
 * outputs and inputs. The generic members work on any entity type through a store and its
 * VirtualControllerID column. Zones, outputs and inputs are parts found by the terminal's
 * VirtualTerminalID. An input's FireProtectionSystemZoneID may be null, which puts it in no zone.
 * Zones are returned with their attendance zones filled by name from the AttendanceZones relation,
 * and SetZoneAttendanceZones edits that relation by comparing it with the wanted IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The fire protection system terminals of the virtual controllers, with the zones, inputs (in a zone or not) and outputs read from each system.
    /// </summary>
    public class FireProtectionSystemVirtualTerminalService : DataService<FireProtectionSystemVirtualTerminal>, IFireProtectionSystemVirtualTerminalProxyService
    {
        public FireProtectionSystemVirtualTerminalService(IFireProtectionSystemVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        #region Terminals of a kind

        /// <summary>
        /// T may be any entity class; nothing restricts it to a terminal type.
        /// </summary>
        public IList<T> GetAllListItems<T>() where T : class
        {
            return Store<T>().GetAll();
        }

        public IList<T> GetByControllerId<T>(int virtualControllerId) where T : class
        {
            // T needs a VirtualControllerID column, since the lookup is made by that name.
            return Store<T>().FindBy("VirtualControllerID", virtualControllerId);
        }

        /// <summary>
        /// The terminals of the kind; of a controller only when one is given.
        /// </summary>
        public int Count<T>(int? virtualControllerId = null) where T : class
        {
            // Count<T>() counts every row of T; Count<T>(4) counts only the rows of controller 4.
            return virtualControllerId == null ? Store<T>().Count() : Store<T>().CountBy("VirtualControllerID", virtualControllerId.Value);
        }

        #endregion

        public FireProtectionSystemZone GetZoneById(int id)
        {
            // When Part gives null, WithAttendanceZones returns that null untouched.
            return WithAttendanceZones(Part<FireProtectionSystemZone>(id));
        }

        public IList<FireProtectionSystemZone> GetZonesByTerminalId(int id)
        {
            var zones = PartsOf<FireProtectionSystemZone>("VirtualTerminalID", id);
            foreach (var zone in zones)
            {
                // Each zone costs one more link lookup to fill its attendance zones.
                WithAttendanceZones(zone);
            }
            return zones;
        }

        /// <summary>
        /// Fills the zone's attendance zones, by name, from its links.
        /// </summary>
        private FireProtectionSystemZone WithAttendanceZones(FireProtectionSystemZone zone)
        {
            if (zone != null)
            {
                // Cleared first, so the list holds only the current links and not what the entity
                // held before.
                zone.AttendanceZones.Clear();
                foreach (var attendanceZone in GetZoneAttendanceZones(zone.ID))
                {
                    // Only the name is copied; each new item is built from the attendance zone's
                    // Name alone.
                    zone.AttendanceZones.Add(new FireProtectionSystemZoneAttendanceZone { AttendanceZoneName = attendanceZone.Name });
                }
            }
            return zone;
        }

        /// <summary>
        /// Deletes the zone; unlinking related objects puts its inputs in no zone.
        /// </summary>
        public void DeleteFireProtectionSystemZone(FireProtectionSystemZone entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The zone is deleted first; its inputs are then found by its ID.
            Store<FireProtectionSystemZone>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
            // Without autoUnlinkRelatedObjects the inputs are left pointing at the deleted zone's
            // ID.
            foreach (var input in autoUnlinkRelatedObjects ? GetInputsByZoneId(entity.ID) : new List<FireProtectionSystemInput>())
            {
                // Each input's zone is set to null one at a time, which makes it show up in
                // GetUnassignedInputsByTerminalId.
                Change<FireProtectionSystemInput>(input.ID, i => i.FireProtectionSystemZoneID = null);
            }
        }

        public void UpdateFireProtectionSystemZone(FireProtectionSystemZone orginal, FireProtectionSystemZone modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public IList<AttendanceZone> GetZoneAttendanceZones(int fireProtectionSystemZoneId)
        {
            // The relation name is the zone's AttendanceZones property, the same name
            // SetZoneAttendanceZones links and unlinks.
            return Store<FireProtectionSystemZone>().GetLinked<AttendanceZone>(fireProtectionSystemZoneId, nameof(FireProtectionSystemZone.AttendanceZones));
        }

        public void SetZoneAttendanceZones(int fireProtectionSystemZoneId, IList<int> attendanceZoneIds)
        {
            var zones = Store<FireProtectionSystemZone>();
            // Compares current links with the wanted IDs so that only dropped ones are unlinked
            // and only new ones linked. With 1, 2 and 3 linked and 2 and 4 wanted, 1 and 3 are
            // unlinked and 4 is linked. An empty list unlinks them all.
            var linked = GetZoneAttendanceZones(fireProtectionSystemZoneId).Select(z => z.ID).ToList();
            zones.Unlink(fireProtectionSystemZoneId, nameof(FireProtectionSystemZone.AttendanceZones), linked.Except(attendanceZoneIds));
            zones.Link(fireProtectionSystemZoneId, nameof(FireProtectionSystemZone.AttendanceZones), attendanceZoneIds.Except(linked));
        }

        public FireProtectionSystemOutput GetOutputById(int id)
        {
            return Part<FireProtectionSystemOutput>(id);
        }

        public IList<FireProtectionSystemOutput> GetOutputsByTerminalId(int id)
        {
            return PartsOf<FireProtectionSystemOutput>("VirtualTerminalID", id);
        }

        public void DeleteFireProtectionSystemOutput(FireProtectionSystemOutput entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<FireProtectionSystemOutput>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public void UpdateFireProtectionSystemOutput(FireProtectionSystemOutput orginal, FireProtectionSystemOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public FireProtectionSystemInput GetInputById(int id)
        {
            return Part<FireProtectionSystemInput>(id);
        }

        public IList<FireProtectionSystemInput> GetInputsByZoneId(int fireProtectionSystemZoneId)
        {
            // Matches on the zone ID alone, across every terminal.
            return Store<FireProtectionSystemInput>().Find(i => i.FireProtectionSystemZoneID == fireProtectionSystemZoneId);
        }

        /// <summary>
        /// The terminal's inputs that are in no zone.
        /// </summary>
        public IList<FireProtectionSystemInput> GetUnassignedInputsByTerminalId(int fireProtectionSystemVirtualTerminalId)
        {
            // Both conditions are needed: the null zone test alone would list the unzoned inputs
            // of every terminal.
            return Store<FireProtectionSystemInput>().Find(i => i.VirtualTerminalID == fireProtectionSystemVirtualTerminalId && i.FireProtectionSystemZoneID == null);
        }

        public void DeleteFireProtectionSystemInput(FireProtectionSystemInput entity, bool autoUnlinkRelatedObjects)
        {
            // clientWins is always true here, unlike the zone and output deletes, which take it
            // from the caller.
            Store<FireProtectionSystemInput>().Delete(entity, autoUnlinkRelatedObjects, true);
        }

        public void UpdateFireProtectionSystemInput(FireProtectionSystemInput orginal, FireProtectionSystemInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
