/*
 * Serves groups of access rights through the DataService base. The rights each group holds are
 * kept as assignments whose holder kind is AccessRightsGroup. Deleting a group first removes all
 * of those assignments.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The groups of access rights and the rights each holds.
    /// </summary>
    public class AccessRightsGroupsService : DataService<AccessRightsGroup>, IAccessRightsGroupProxyService
    {
        private readonly AccessRightsAssignments _rights;

        public AccessRightsGroupsService(IAccessRightsGroupRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _rights = new AccessRightsAssignments(contextFactory, typeof(AccessRightsGroup));
        }

        public void AssignAccessRights(AccessRightsGroup accessRightsGroup, int[] ids, bool flag2)
        {
            // Assigns single rights, not groups of rights, and skips those the group already
            // holds. New assignments are enabled and have no time limit.
            _rights.Assign(accessRightsGroup.ID, ids);
        }

        /// <summary>
        /// The access rights the group holds (the tree shows them under it, the import leaves them
        /// out when it assigns again).
        /// </summary>
        public IList<AccessRights> GetAssignedAccessRights(int id)
        {
            // Returns only the group's own rights, disabled ones included, since no user or user
            // group is passed. The resulting IDs then select the rights from the store.
            var ids = _rights.Assigned(id, true).Select(a => a.AccessRightsID).ToList();
            return Store<AccessRights>().Find(r => ids.Contains(r.ID));
        }

        public void RemoveAssignedAccessRights(int parentId, int accessRightsId)
        {
            _rights.Remove(parentId, accessRightsId);
        }

        public override void Delete(AccessRightsGroup entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The assignments are removed first so that none still refer to the group once the
            // base class deletes it.
            _rights.RemoveAll(entity.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }
    }
}
