/*
 * Declares the access controller operations that IDatabase.AccessControllers returns: insert, an
 * update that takes two copies and a clientWins flag, delete, reads by id, by global id or of all
 * items, a count, and the snapshot list for one entity.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessControllers
    {
        int Insert(AccessController entity);

        void Update(AccessController orginal, AccessController modified, bool clientWins);

        void Delete(AccessController entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessController> GetAll();

        AccessController GetById(int id);

        AccessController GetByGlobalId(int globalId);

        int Count();

        IList<AccessControllerSnapshot> GetEntitySnapshots(int entityId);
    }
}
