/*
 * Declares the access point operations reached through IDatabase.AccessPoints. It adds
 * zone-filtered list reads and door assignment to the shared entity pattern.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessPoints
    {
        int Insert(AccessPoint entity);

        void Update(AccessPoint orginal, AccessPoint modified, bool clientWins);

        void Delete(AccessPoint entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessPoint> GetAll();

        IList<AccessPoint> GetAllListItems();

        /// <summary>
        /// These two reads take an access zone id, matching the entry and exit point methods on
        /// IAccessZones.
        /// </summary>
        IList<AccessPoint> GetAllListItemsWithoutEntryZoneAssign(int accessZoneId);

        IList<AccessPoint> GetAllListItemsWithoutExitZoneAssign(int accessZoneId);

        AccessPoint GetById(int id);

        AccessPoint GetByGlobalId(int globalId);

        AccessPoint GetListItemById(int id);

        int Count();

        /// <summary>
        /// Takes the access point object itself, not its id, plus an array of door ids.
        /// </summary>
        void AssignAccessDoors(AccessPoint accessPoint, int[] accessDoorsId);

        IList<AccessPointSnapshot> GetEntitySnapshots(int entityId);
    }
}
