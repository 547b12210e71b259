/*
 * Serves the user group records as a tree built through their ParentID, with credentials, access
 * rights, port profiles and a further linked rights kind attached to each group. Credentials are
 * tied by the group's global ID through AccessUserCredentials, and access rights go through an
 * AccessRightsAssignments bound to the group type. Port profiles and the other rights are plain
 * relations read and changed through the repository's GetLinked, Link and Unlink.
 * GetAllThatCanBeParentOf walks the tree downwards so that a group is never offered as a parent of
 * itself or of a group below it.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The user groups, nested under their parents, with the credentials they hold and the
    /// access rights assigned to them or inherited from their parents.
    /// </summary>
    public class AccessUserGroupsService : DataService<AccessUserGroup>, IAccessUserGroupProxyService
    {
        /// <summary>
        /// Assignment helper bound to the group type, so the user IDs it is given are read as group
        /// IDs.
        /// </summary>
        private readonly AccessRightsAssignments _rights;

        public AccessUserGroupsService(IAccessUserGroupsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _rights = new AccessRightsAssignments(contextFactory, typeof(AccessUserGroup));
        }

        /// <summary>
        /// Deletes (marks deleted) the group; its rights and its assignments to organizations go, as a person's do.
        /// </summary>
        public override void Delete(AccessUserGroup entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // Rights assignments and organization assignments are removed before the base delete
            // deletes the group.
            _rights.RemoveAll(entity.ID);
            foreach (var assignment in PartsOf<OrganizationAccessUserGroup>("AccessUserGroupID", entity.ID))
                RemovePart<OrganizationAccessUserGroup>(assignment.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        /// <summary>
        /// The subgroups of the group.
        /// </summary>
        public IList<AccessUserGroup> GetAllListItemsByGroup(int organisationId)
        {
            // The ID is matched against ParentID whatever the parameter is called, so these are
            // the direct children of that group; templates are left out.
            return Repository.Find(g => g.ParentID == organisationId && !g.IsTemplate);
        }

        public IList<AccessUserGroup> GetAllTreeListItemsByGroup(int groupId)
        {
            return GetAllListItemsByGroup(groupId);
        }

        public IList<AccessUserGroup> GetAllRootTreeListItems()
        {
            // Root groups are those with no parent; templates are left out.
            return Repository.Find(g => g.ParentID == null && !g.IsTemplate);
        }

        /// <summary>
        /// The groups the group may be moved under: all but itself and its subgroups.
        /// </summary>
        public IList<AccessUserGroup> GetAllThatCanBeParentOf(int accessUserGroupId)
        {
            var all = GetAll();
            var excluded = new HashSet<int> { accessUserGroupId };
            // Repeats passes until one adds nothing, each pass excluding every group whose parent
            // is already excluded. For groups 1 (root), 2 under 1, 3 under 2 and 4 (root), asking
            // for 1 excludes 2 and then 3, and only 4 is returned.
            for (var added = true; added;)
            {
                added = false;
                // The filter reads the set as it grows, so a child listed after its newly excluded
                // parent can be added in the same pass; every group yielded is new to the set, so
                // added ends true whenever a pass yields anything.
                foreach (var group in all.Where(g => g.ParentID != null && excluded.Contains(g.ParentID.Value) && !excluded.Contains(g.ID)))
                    added = excluded.Add(group.ID);
            }
            return all.Where(g => !excluded.Contains(g.ID)).ToList();
        }

        public AccessUserGroup GetByGroupName(string groupName)
        {
            return Repository.Find(g => g.Name == groupName && !g.IsTemplate).FirstOrDefault();
        }

        public IList<AccessUserGroup> GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering()
        {
            // The only filter is on templates, so groups marked deleted come back too.
            return Store<AccessUserGroup>().Find(g => !g.IsTemplate);
        }

        /// <summary>
        /// True when the group is assigned for writing to an organization.
        /// </summary>
        public bool HasOrganizationSufficientAccessLevel(int id)
        {
            var readWrite = (int)AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
            // Counts only organization assignments at the read-and-write level.
            return Store<OrganizationAccessUserGroup>().Count(a => a.AccessUserGroupID == id && a.AccessLevel == readWrite) > 0;
        }

        public void Update(AccessUserGroup orginal, AccessUserGroup modified, bool clientWins = false, bool avoidAuthorization = false)
        {
            base.Update(orginal, modified, clientWins);
        }

        public IList<AccessUserGroupSnapshot> GetEntitySnapshots(int id)
        {
            // Returns an empty list.
            return new List<AccessUserGroupSnapshot>();
        }

        public IList<AccessCredential> GetCredentials(int accessUserGroupId)
        {
            return AccessUserCredentials.Of(ContextFactory, GetListItemById(accessUserGroupId));
        }

        public void AssignToCredentials(int accessUserGroupId, int[] credentialsId)
        {
            AccessUserCredentials.Assign(ContextFactory, GetListItemById(accessUserGroupId), credentialsId);
        }

        public void RemoveAssignToCredential(int accessUserGroupId, int accessCredentialID)
        {
            AccessUserCredentials.Remove(ContextFactory, GetListItemById(accessUserGroupId), accessCredentialID);
        }

        public void AssignAccessRights(int groupId, int[] ids)
        {
            _rights.Assign(groupId, ids);
        }

        public void EnableAssignedAccessRights(int accessUserGroupId, int accessRightsId)
        {
            _rights.SetEnabled(accessUserGroupId, accessRightsId, true);
        }

        public void RemoveAssignedAccessRights(int accessUserGroupId, int accessRightsId)
        {
            _rights.Remove(accessUserGroupId, accessRightsId);
        }

        public void DisableAssignedAccessRights(int accessUserGroupId, int accessRightsId)
        {
            _rights.SetEnabled(accessUserGroupId, accessRightsId, false);
        }

        /// <summary>
        /// The group's own rights and those of its parents.
        /// </summary>
        public IList<AssignedAccessRights> GetAssignedAccessRights(int groupId)
        {
            var group = GetListItemById(groupId);
            // Rights are returned with the disabled ones included; the parent ID is passed so the
            // parent's rights are included, and an unknown group passes null.
            return _rights.Assigned(groupId, true, null, group == null ? null : group.ParentID);
        }

        /// <summary>
        /// Relation name for the group's port profiles, used by the three methods below.
        /// </summary>
        private const string PortProfiles = "PortProfiles";

        public IList<PortProfile> GetAssignedPortProfiles(int accessUserGroupId)
        {
            return Repository.GetLinked<PortProfile>(accessUserGroupId, PortProfiles);
        }

        public void AssignPortProfiles(int accessUserGroupId, int[] portProfileIds)
        {
            Repository.Link(accessUserGroupId, PortProfiles, portProfileIds);
        }

        public void RemoveAssignedPortProfile(int accessUserGroupId, int portProfileId)
        {
            Repository.Unlink(accessUserGroupId, PortProfiles, new[] { portProfileId });
        }

        /// <summary>
        /// Relation name for the group's linked rights of this kind, used by the three methods
        /// below.
        /// </summary>
        private const string KoneRights = "KoneAccessRights";

        public IList<KoneAccessRights> GetKoneAccessRights(int accessUserGroupId)
        {
            var own = Repository.GetLinked<KoneAccessRights>(accessUserGroupId, KoneRights);
            // Each entry linked directly to the group is given InheritedFromGroupID -1 before it
            // is returned; no entries from parent groups are added here.
            foreach (var rights in own)
                rights.InheritedFromGroupID = -1;
            return own;
        }

        public void AssignKoneAccessRights(int accessUserGroupId, int[] koneAccessRightsIds)
        {
            Repository.Link(accessUserGroupId, KoneRights, koneAccessRightsIds);
        }

        public void RemoveKoneAccessRights(int accessUserGroupId, int koneAccessRightsId)
        {
            Repository.Unlink(accessUserGroupId, KoneRights, new[] { koneAccessRightsId });
        }
    }
}
