/*
 * Declares the user group operations reached through IDatabase.AccessUserGroups. It adds
 * tree-shaped reads (roots, items by group, single tree items), a parent-candidate query, a lookup
 * by group name, and credential links.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessUserGroups
    {
        int Insert(AccessUserGroup entity);

        void Update(AccessUserGroup orginal, AccessUserGroup modified, bool clientWins);

        void Delete(AccessUserGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessUserGroup> GetAll();

        IList<AccessUserGroup> GetAllListItems();

        IList<AccessUserGroup> GetAllListItemsByGroup(int accessUserGroupId);

        IList<AccessUserGroup> GetAllTreeListItemsByGroup(int accessUserGroupId);

        IList<AccessUserGroup> GetAllRootTreeListItems();

        /// <summary>
        /// Takes the id of the group to be placed and returns a list of candidate groups.
        /// </summary>
        IList<AccessUserGroup> GetAllThatCanBeParentOf(int accessUserGroupId);

        AccessUserGroup GetById(int id);

        AccessUserGroup GetByGlobalId(int globalId);

        AccessUserGroup GetListItemById(int id);

        AccessUserGroup GetTreeListItemById(int id);

        AccessUserGroup GetByGroupName(string groupName);

        int Count();

        /// <summary>
        /// Credential links use the same read, bulk assign and single removal shape as
        /// IAccessUserAssets and IAccessUserPersons.
        /// </summary>
        IList<AccessCredential> GetCredentials(int accessUserGroupId);

        void AssignToCredentials(int accessUserGroupId, int[] credentialsId);

        void RemoveAssignToCredential(int accessUserGroupId, int credentialId);

        IList<AccessUserGroupSnapshot> GetEntitySnapshots(int entityId);
    }
}
