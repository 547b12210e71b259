/*
 * Declares the operations on access user assets. Assets can be listed whole, by group, by person
 * or as unassigned tree items, and fetched by ID, global ID or name. They can be inserted, updated
 * and deleted, and linked to access rights, credentials and persons. Access rights links can be
 * disabled and enabled as well as removed. The delete and credential-unlink members carry a flag
 * for marking controllers that hold the affected credentials as not synchronized.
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
    /// The access user assets of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessUserAssetProxyService
    {
        /// <summary>
        /// Links are made in bulk from ID arrays, and each link kind has a single-ID removal member
        /// further down.
        /// </summary>
        void AssignAccessRights(int accessUserAssetId, int[] accessRightsIds);

        void AssignToCredentials(int accessUserAssetId, int[] credentialsId);

        void AssignToPersons(int accessUserAssetId, int[] personsId);

        int Count();

        /// <summary>
        /// Delete and DeleteWithCredentials take the same four arguments in the same order, so
        /// switching a caller from one to the other needs no other change.
        /// </summary>
        void Delete(AccessUserAsset entity, bool autoUnlinkRelatedObjects, bool clientWins, bool markControllersContainingAssignedCredentialsAsNotSynchronized);

        void DeleteWithCredentials(AccessUserAsset entity, bool autoUnlinkRelatedObjects, bool clientWins, bool markControllersContainingAssignedCredentialsAsNotSynchronized);

        /// <summary>
        /// Disable, Remove and Enable each take the asset ID and one access rights ID.
        /// </summary>
        void DisableAssignedAccessRights(int accessUserAssetId, int accessRightsId);

        void RemoveAssignedAccessRights(int accessUserAssetId, int accessRightsId);

        void EnableAssignedAccessRights(int accessUserAssetId, int accessRightsId);

        IList<AccessUserAsset> GetAll();

        IList<AccessUserAsset> GetAllComboBoxItemsByGroup(int groupId);

        IList<AccessUserAsset> GetAllListItems();

        IList<AccessUserAsset> GetAllListItemsByGroup(int accessUserGroupId);

        IList<AccessUserAsset> GetAllListItemsByPerson(int accessUserPersonId);

        IList<AccessUserAsset> GetAllListItemsNotAssignToSpecifiedPerson(int accessUserPersonId);

        IList<AccessUserAsset> GetAllUnassignedTreeListItems();

        /// <summary>
        /// Returns AccessUserAssetAccessRight link items rather than AccessRights, and takes an
        /// includeDisabled flag that the caller must always supply.
        /// </summary>
        IList<AccessUserAssetAccessRight> GetAssignedAccessRights(int accessUserAssetId, bool includeDisabled);

        AccessUserAsset GetByGlobalId(int globalId);

        AccessUserAsset GetById(int id);

        AccessUserAsset GetByName(string assetName);

        /// <summary>
        /// Credentials and persons are read back by asset ID, matching the ID-array members that
        /// link them.
        /// </summary>
        IList<AccessCredential> GetCredentials(int accessUserAssetId);

        IList<AccessUserAssetSnapshot> GetEntitySnapshots(int id);

        AccessUserAsset GetListItemById(int id);

        IList<AccessUserPerson> GetPersons(int accessUserAssetId);

        AccessUserAsset GetTemplate();

        /// <summary>
        /// Takes only the asset ID, unlike the two-argument organization checks of the access point
        /// and zone services.
        /// </summary>
        bool HasOrganizationSufficientAccessLevel(int accessUserAssetId);

        int Insert(AccessUserAsset entity);

        /// <summary>
        /// Unlinks one credential. The last flag matches the controller flag on Delete and
        /// DeleteWithCredentials.
        /// </summary>
        void RemoveAssignToCredential(int accessUserAssetId, int accessCredentialId, bool markControllersContainingUnassignedCredentialAsNotSynchronized);

        void RemoveAssignToPerson(int accessUserAssetId, int personId);

        void Update(AccessUserAsset orginal, AccessUserAsset modified, bool clientWins);
    }
}
