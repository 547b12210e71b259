/*
 * Declares the operations on persons and visitors. Both can be counted and listed flat, by group,
 * as tree items or as combo box items, and fetched by ID or global ID. The interface also reads
 * photos, inserts, updates and deletes records, and restores or permanently removes records marked
 * deleted. Visitors come back as AccessUserVisitor from their own set of list and lookup members.
 * Persons are linked to access rights, assets and credentials, and their access rights links can
 * be disabled, enabled, given a time range or removed.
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
    /// The access user persons of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessUserPersonProxyService
    {
        /// <summary>
        /// Unlike the other assign members, access rights arrive as a list of AssignedRightesData
        /// items rather than an ID array.
        /// </summary>
        void AssignAccessRights(int accessUserPersonId, IList<AssignedRightesData> assignedRights);

        void AssignAssets(int accessUserPersonId, int[] accessUserAssetIds);

        void AssignToCredentials(int accessUserPersonId, int[] credentialsId);

        int Count(Guid sessionToken = default(Guid));

        /// <summary>
        /// isForceDeleteCheck sits where the other services' Delete has clientWins, so callers
        /// passing arguments by position must not carry that habit over.
        /// </summary>
        void Delete(AccessUserPerson entity, bool autoUnlinkRelatedObjects, bool isForceDeleteCheck, bool markControllersContainingAssignedCredentialsAsNotSynchronized);

        /// <summary>
        /// Has one more flag than Delete, moveFactorsToCardBox, placed between isForceDeleteCheck
        /// and the controller flag; positional callers must keep that order.
        /// </summary>
        void DeleteWithCredentials(AccessUserPerson entity, bool autoUnlinkRelatedObjects, bool isForceDeleteCheck, bool moveFactorsToCardBox, bool markControllersContainingAssignedCredentialsAsNotSynchronized);

        void DisableAssignedAccessRights(int accessUserPersonId, int accessRightsId);

        void EnableAssignedAccessRights(int accessUserPersonId, int accessRightsId);

        /// <summary>From when until when the person's own access rights are in force (null: no limit).</summary>
        void SetAssignedAccessRightsTimeRange(int accessUserPersonId, int accessRightsId, DateTime? activationTime, DateTime? expiryTime);

        /// <summary>
        /// GetAll requires a session token, while GetAllListItems beside it lets the token default.
        /// </summary>
        IList<AccessUserPerson> GetAll(Guid sessionToken);

        IList<AccessUserPerson> GetAllListItems(Guid sessionToken = default(Guid));

        IList<AccessUserPerson> GetAllListItemsByGroup(int accessUserGroupId, Guid sessionToken);

        IList<AccessUserPerson> GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering();

        /// <summary>The persons (not the visitors) marked deleted.</summary>
        IList<AccessUserPerson> GetAllDeleted();

        /// <summary>
        /// Deleted visitors come from this separate member, typed AccessUserVisitor.
        /// </summary>
        IList<AccessUserVisitor> GetAllDeletedVisitors();

        /// <summary>Brings a person or visitor marked deleted back into use.</summary>
        void Restore(AccessUserPerson entity);

        /// <summary>Removes a person or visitor marked deleted from the database.</summary>
        void DeletePermanently(AccessUserPerson entity);

        IList<AccessUserPerson> GetAllListItemsWithoutAssetAssigns(int accessUserAssetId, Guid sessionToken);

        IList<AccessUserPerson> GetAllPersonsComboBoxItems();

        IList<AccessUserPerson> GetAllPersonsComboBoxItemsByGroup(int accessUserGroupId);

        IList<AccessUserPerson> GetAllTreeListItemsByGroup(int accessUserGroupId, Guid sessionToken);

        IList<AccessUserPerson> GetAllUnassignedTreeListItems(Guid sessionToken = default(Guid));

        IList<AccessUserVisitor> GetAllVisitors();

        IList<AccessUserVisitor> GetAllVisitorsComboBoxItems();

        IList<AccessUserVisitor> GetAllVisitorsComboBoxItemsByGroup(int accessUserGroupId);

        IList<AccessUserVisitor> GetAllVisitorsListItems();

        IList<AccessUserVisitor> GetAllVisitorsTreeListItemsByGroup(int accessUserGroupId);

        IList<AccessUserVisitor> GetAllVisitorsUnassignedTreeListItems();

        /// <summary>
        /// Takes the same includeDisabled flag as the asset service's GetAssignedAccessRights but
        /// returns AssignedAccessRights items.
        /// </summary>
        IList<AssignedAccessRights> GetAssignedAccessRights(int accessUserPersonId, bool includeDisabled);

        AccessUserPerson GetByGlobalId(int globalId);

        AccessUserPerson GetById(int id);

        /// <summary>
        /// The session token is optional here, as on Count and GetAllListItems.
        /// </summary>
        IList<AccessCredential> GetCredentials(int accessUserPersonId, Guid sessionToken = default(Guid));

        IList<AccessUserPersonSnapshot> GetEntitySnapshots(int id);

        AccessUserPerson GetListItemById(int id);

        byte[] GetPhoto(int accessUserPersonId);

        AccessUserPerson GetTemplate();

        AccessUserPerson GetTreeListItemById(int id);

        AccessUserVisitor GetVisitorListItemById(int id);

        /// <summary>
        /// Visitors have their own template, list item and tree item lookups alongside the person
        /// ones.
        /// </summary>
        AccessUserVisitor GetVisitorTemplate();

        AccessUserVisitor GetVisitorTreeListItemById(int id);

        bool HasOrganizationSufficientAccessLevel(int accessUserPersonId);

        int Insert(AccessUserPerson entity);

        /// <summary>
        /// The last flag is the same controller flag carried by the person and asset delete
        /// members.
        /// </summary>
        void RemoveAssignToCredential(int accessUserPersonId, int accessCredentialId, bool markControllersContainingUnassignedCredentialAsNotSynchronized);

        void RemoveAssignedAsset(int accessUserPersonId, int assetId);

        void RemoveAssignedAccessRights(int accessUserPersonId, int accessRightsId);

        /// <summary>
        /// clientWins is required here, unlike on the user group and access rights Update, while
        /// the token may be left out.
        /// </summary>
        void Update(AccessUserPerson orginal, AccessUserPerson modified, bool clientWins, Guid sessionToken = default(Guid));

        /// <summary>
        /// Counts visitors without a session token, whereas Count for persons takes an optional
        /// one.
        /// </summary>
        int VisitorsCount();
    }
}
