/*
 * Declares the access zone operations reached through IDatabase.AccessZones. It adds tree reads
 * and management of the zone's entry and exit access points.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessZones
    {
        int Insert(AccessZone entity);

        void Update(AccessZone orginal, AccessZone modified, bool clientWins);

        void Delete(AccessZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessZone> GetAll();

        IList<AccessZone> GetAllListItems();

        IList<AccessZone> GetAllTreeListItems();

        AccessZone GetById(int id);

        AccessZone GetByGlobalId(int globalId);

        AccessZone GetListItemById(int id);

        AccessZone GetTreeListItemById(int id);

        int Count();

        /// <summary>
        /// The assign and remove calls take the zone object plus access point ids, with separate
        /// method pairs for entry and exit points. GetEntryAndExitPoints returns both kinds in one
        /// list keyed by zone id.
        /// </summary>
        void AssignEntryPoints(AccessZone accessZone, int[] accessPointsId);

        void RemoveAssignedEntryPoint(AccessZone accessZone, int accessPointId);

        void AssignExitPoints(AccessZone accessZone, int[] accessPointsId);

        void RemoveAssignedExitPoint(AccessZone accessZone, int accessPointId);

        IList<AccessPoint> GetEntryAndExitPoints(int accessZoneId);

        IList<AccessZoneSnapshot> GetEntitySnapshots(int entityId);
    }
}
