/*
 * Declares the operations on access user groups. Groups can be listed flat, as tree roots, by
 * group, as tree items or as candidate parents of a given group. They can be fetched by ID, global
 * ID or name, and inserted, updated and deleted. The interface also manages each group's links to
 * access rights, credentials, port profiles and a second kind of access rights.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access user groups of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessUserGroupProxyService
    {
        /// <summary>
        /// Takes the group ID and an array of access rights IDs. The access rights group service's
        /// member of the same name takes an entity and an extra flag instead.
        /// </summary>
        void AssignAccessRights(int groupId, int[] ids);

        void AssignToCredentials(int accessUserGroupId, int[] credentialsId);

        int Count();

        void Delete(AccessUserGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        void DisableAssignedAccessRights(int accessUserGroupId, int accessRightsId);

        /// <summary>
        /// Disable, Remove and Enable each take the group ID and one access rights ID, as on the
        /// asset service.
        /// </summary>
        void RemoveAssignedAccessRights(int accessUserGroupId, int accessRightsId);

        void EnableAssignedAccessRights(int accessUserGroupId, int accessRightsId);

        IList<AccessUserGroup> GetAll();

        IList<AccessUserGroup> GetAllListItems();

        IList<AccessUserGroup> GetAllListItemsByGroup(int organisationId);

        IList<AccessUserGroup> GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering();

        IList<AccessUserGroup> GetAllRootTreeListItems();

        IList<AccessUserGroup> GetAllThatCanBeParentOf(int accessUserGroupId);

        IList<AccessUserGroup> GetAllTreeListItemsByGroup(int groupId);

        /// <summary>
        /// Unlike the asset and person services, this member has no includeDisabled parameter and
        /// returns AssignedAccessRights items.
        /// </summary>
        IList<AssignedAccessRights> GetAssignedAccessRights(int groupId);

        AccessUserGroup GetByGlobalId(int globalId);

        AccessUserGroup GetByGroupName(string groupName);

        AccessUserGroup GetById(int id);

        IList<AccessCredential> GetCredentials(int accessUserGroupId);

        IList<AccessUserGroupSnapshot> GetEntitySnapshots(int id);

        AccessUserGroup GetListItemById(int id);

        AccessUserGroup GetTemplate();

        /// <summary>
        /// Tree items come from GetAllRootTreeListItems, GetAllTreeListItemsByGroup and this
        /// member, alongside the flat list-item members.
        /// </summary>
        AccessUserGroup GetTreeListItemById(int id);

        /// <summary>
        /// There are two access-level checks here. This one takes an organization ID and a group
        /// ID, while HasOrganizationSufficientAccessLevel below takes the group ID alone.
        /// </summary>
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int accessUserGroupId);

        bool HasOrganizationSufficientAccessLevel(int id);

        int Insert(AccessUserGroup entity);

        /// <summary>
        /// Unlinks one credential and, unlike the asset and person services, carries no controller
        /// flag.
        /// </summary>
        void RemoveAssignToCredential(int accessUserGroupId, int accessCredentialID);

        /// <summary>
        /// Both trailing flags default to false, so Update(a, b) passes false for clientWins and
        /// for avoidAuthorization.
        /// </summary>
        void Update(AccessUserGroup orginal, AccessUserGroup modified, bool clientWins = false, bool avoidAuthorization = false);

        /// <summary>
        /// The port profiles assigned to the group.
        /// </summary>
        IList<PortProfile> GetAssignedPortProfiles(int accessUserGroupId);

        /// <summary>
        /// Port profiles are linked by an ID array and unlinked one ID at a time, the same pattern
        /// as access rights and credentials.
        /// </summary>
        void AssignPortProfiles(int accessUserGroupId, int[] portProfileIds);

        void RemoveAssignedPortProfile(int accessUserGroupId, int portProfileId);

        /// <summary>
        /// The KONE access rights assigned to the group (its own: InheritedFromGroupID -1).
        /// </summary>
        IList<KoneAccessRights> GetKoneAccessRights(int accessUserGroupId);

        /// <summary>
        /// Uses the same array-in, single-ID-out pattern as AssignPortProfiles and
        /// RemoveAssignedPortProfile.
        /// </summary>
        void AssignKoneAccessRights(int accessUserGroupId, int[] koneAccessRightsIds);

        void RemoveKoneAccessRights(int accessUserGroupId, int koneAccessRightsId);
    }
}
