/*
 * Declares the access door operations reached through IDatabase.AccessDoors, following the same
 * insert, update, delete, lookup, count and snapshot pattern as the other entity interfaces.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessDoors
    {
        int Insert(AccessDoor entity);

        void Update(AccessDoor orginal, AccessDoor modified, bool clientWins);

        void Delete(AccessDoor entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessDoor> GetAll();

        IList<AccessDoor> GetAllListItems();

        /// <summary>
        /// This is the only door read keyed by another entity: it takes an access point id and
        /// returns a list.
        /// </summary>
        IList<AccessDoor> GetByAccessPointId(int accessPointId);

        AccessDoor GetById(int id);

        AccessDoor GetByGlobalId(int globalId);

        AccessDoor GetListItemById(int id);

        int Count();

        IList<AccessDoorSnapshot> GetEntitySnapshots(int entityId);
    }
}
