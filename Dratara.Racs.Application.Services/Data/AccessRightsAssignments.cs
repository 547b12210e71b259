/*
 * Keeps assignments of access rights, and of groups of access rights, for one kind of holder. The
 * kind is the holder type's Name, stored in HolderKind, so several holder kinds share one store.
 * Each assignment sets either AccessRightsID or AccessRightsGroupID, chosen by the groups flag,
 * and every query filters on that column. Assigned goes from the holder's own rights to its user's
 * rights and then up its user-group chain, keeping the first entry found for each right.
 */
using Dratara.Infrastructure.Data.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access rights (and groups of them) assigned to the holders of one kind: a holder has
    /// its own, and inherits those of its user (for a credential) and of its user group and the
    /// group's parents.
    /// </summary>
    internal class AccessRightsAssignments
    {
        private readonly IDataContextFactory _contextFactory;
        private readonly string _holderKind;

        public AccessRightsAssignments(IDataContextFactory contextFactory, Type holderKind)
        {
            _contextFactory = contextFactory;
            _holderKind = holderKind.Name;
        }

        private EntityStore<AccessRightsAssignment> Store
        {
            // Builds a new store on each read. Methods that delete or update in a loop keep one in
            // a local variable, so the whole loop uses a single store.
            get { return new EntityStore<AccessRightsAssignment>(_contextFactory); }
        }

        /// <summary>
        /// Assigns the rights (enabled) the holder does not hold yet.
        /// </summary>
        public void Assign(int holderId, IEnumerable<int> accessRightsIds, bool groups = false, DateTime? activationTime = null, DateTime? expiryTime = null)
        {
            // The held IDs come from the column that the groups flag selects. A right held only
            // through a group of rights therefore does not block assigning the same right
            // directly.
            var held = new HashSet<int>(Of(holderId, groups).Select(a => RightsOf(a, groups)));
            // Duplicates in the input and rights already held are skipped. For example, with {3}
            // held, the input [3, 5, 5] inserts a single assignment for 5.
            foreach (var id in accessRightsIds.Distinct().Where(id => !held.Contains(id)))
            {
                Store.Insert(new AccessRightsAssignment
                {
                    HolderKind = _holderKind,
                    HolderID = holderId,
                    AccessRightsID = groups ? (int?)null : id,
                    AccessRightsGroupID = groups ? id : (int?)null,
                    Enable = true,
                    ActivationTime = activationTime,
                    ExpiryTime = expiryTime
                });
            }
        }

        public void Remove(int holderId, int accessRightsId, bool groups = false)
        {
            var store = Store;
            // Deletes every matching assignment, not just the first, in case the holder has the
            // right more than once.
            foreach (var assignment in Of(holderId, groups).Where(a => RightsOf(a, groups) == accessRightsId))
                store.Delete(assignment, true, true);
        }

        public void RemoveAll(int holderId)
        {
            var store = Store;
            // No ID column is filtered, so assignments of both rights and groups of rights are
            // removed.
            foreach (var assignment in store.Find(a => a.HolderKind == _holderKind && a.HolderID == holderId))
                store.Delete(assignment, true, true);
        }

        public void SetEnabled(int holderId, int accessRightsId, bool enable, bool groups = false)
        {
            var store = Store;
            foreach (var assignment in Of(holderId, groups).Where(a => RightsOf(a, groups) == accessRightsId))
            {
                assignment.Enable = enable;
                store.Update(null, assignment, true);
            }
        }

        /// <summary>From when until when the holder's assignment of the rights is in force (null: no limit).</summary>
        public void SetTimeRange(int holderId, int accessRightsId, DateTime? activationTime, DateTime? expiryTime)
        {
            var store = Store;
            // Only direct rights are changed; assignments of groups of rights keep their times.
            foreach (var assignment in Of(holderId).Where(a => a.AccessRightsID == accessRightsId))
            {
                assignment.ActivationTime = activationTime;
                assignment.ExpiryTime = expiryTime;
                store.Update(null, assignment, true);
            }
        }

        /// <summary>
        /// The holder's own assignments of rights (or of groups of rights).
        /// </summary>
        public IList<AccessRightsAssignment> Of(int holderId, bool groups = false)
        {
            // The groups flag picks which ID column must be set, so no assignment is listed for
            // both kinds.
            return Store.Find(a => a.HolderKind == _holderKind && a.HolderID == holderId &&
                                   (groups ? a.AccessRightsGroupID != null : a.AccessRightsID != null));
        }

        /// <summary>
        /// The holders of this kind that hold the rights.
        /// </summary>
        public IList<int> HoldersOf(int accessRightsId)
        {
            // Only direct assignments count. A holder that has the right only through a group of
            // rights is not listed.
            return Store.Find(a => a.HolderKind == _holderKind && a.AccessRightsID == accessRightsId).Select(a => a.HolderID).Distinct().ToList();
        }

        /// <summary>
        /// The rights the holder holds as the domain tells them: its own, then those it inherits
        /// from its user and from its user group with the group's parents (each right once).
        /// </summary>
        public IList<AssignedAccessRights> Assigned(int holderId, bool includeDisabled, int? userPersonId = null, int? userGroupId = null)
        {
            var result = new List<AssignedAccessRights>();
            // The holder's own rights are added first, so Add's duplicate check lets them win over
            // inherited ones.
            Add(result, Of(holderId), includeDisabled, false, false);
            if (userPersonId != null)
                Add(result, new AccessRightsAssignments(_contextFactory, typeof(AccessUserPerson)).Of(userPersonId.Value), includeDisabled, false, true,
                    new EntityStore<AccessUserPerson>(_contextFactory).GetListItemById(userPersonId.Value)?.Name);
            var groups = new AccessRightsAssignments(_contextFactory, typeof(AccessUserGroup));
            var groupStore = new EntityStore<AccessUserGroup>(_contextFactory);
            var seen = new HashSet<int>();
            // seen.Add returns false for a group already visited, which ends the walk when parents
            // form a cycle. A missing group, or one with no parent, also ends it. For example, if
            // group 5 has parent 2 and group 2 has parent 5, the walk visits 5 and 2 and then
            // stops.
            for (var groupId = userGroupId; groupId != null && seen.Add(groupId.Value);)
            {
                var group = groupStore.GetListItemById(groupId.Value);
                Add(result, groups.Of(groupId.Value), includeDisabled, true, false, group?.Name);
                groupId = group == null ? null : group.ParentID;
            }
            return result;
        }

        private static void Add(List<AssignedAccessRights> result, IEnumerable<AccessRightsAssignment> assignments, bool includeDisabled,
            bool inheritedFromGroup, bool inheritedFromUser, string inheritedFromName = null)
        {
            foreach (var assignment in assignments)
            {
                // Skips disabled assignments unless includeDisabled is set, and skips any right
                // already in the result, so the earliest source wins.
                if (!includeDisabled && !assignment.Enable || result.Any(r => r.AccessRightsID == assignment.AccessRightsID))
                    continue;
                result.Add(new AssignedAccessRights
                {
                    AccessRightsID = assignment.AccessRightsID.Value,
                    Enable = assignment.Enable,
                    InheritedFromGroup = inheritedFromGroup,
                    InheritedFromUser = inheritedFromUser,
                    InheritedFromName = inheritedFromName,
                    ActivationTime = assignment.ActivationTime,
                    ExpiryTime = assignment.ExpiryTime
                });
            }
        }

        private static int RightsOf(AccessRightsAssignment assignment, bool groups)
        {
            // The Value is present for lists from Of called with the same flag, since Of keeps
            // only assignments whose chosen column is set.
            return (groups ? assignment.AccessRightsGroupID : assignment.AccessRightsID).Value;
        }
    }
}
