/*
 * Serves the asset records: it lists them by group or by person, finds them by name, links them to
 * persons, assigns credentials and access rights, and deletes them. Person links are kept on the
 * person side under AccessUserPersonsService.Assets, so this service reads and changes them
 * through the person store. Credentials are handled by AccessUserCredentials, which ties a
 * credential to the asset by its global ID, and rights go through an AccessRightsAssignments bound
 * to the asset type. Delete unassigns everything tied to the asset before deleting it, and
 * DeleteWithCredentials builds on Delete to remove the credentials as well.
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
    /// The assets (keys, tools, vehicles...), in their user groups, with the persons they are
    /// assigned to, the credentials they hold and the access rights assigned to them or inherited
    /// from their group.
    /// </summary>
    public class AccessUserAssetsService : DataService<AccessUserAsset>, IAccessUserAssetProxyService
    {
        /// <summary>
        /// Assignment helper bound to the asset type, so the user IDs it is given are read as asset
        /// IDs.
        /// </summary>
        private readonly AccessRightsAssignments _rights;

        public AccessUserAssetsService(IAccessUserAssetsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _rights = new AccessRightsAssignments(contextFactory, typeof(AccessUserAsset));
        }

        public IList<AccessUserAsset> GetAllListItemsByGroup(int accessUserGroupId)
        {
            // Templates are left out, and assets with no group never match a group ID.
            return Repository.Find(a => a.GroupID == accessUserGroupId && !a.IsTemplate);
        }

        public IList<AccessUserAsset> GetAllComboBoxItemsByGroup(int groupId)
        {
            return GetAllListItemsByGroup(groupId);
        }

        public IList<AccessUserAsset> GetAllUnassignedTreeListItems()
        {
            // Loads every group ID once; an asset counts as unassigned when its GroupID names no
            // existing group.
            var groups = new HashSet<int>(Store<AccessUserGroup>().GetAll().Select(g => g.ID));
            // A null GroupID becomes 0 here, so an asset without a group is listed unless some
            // group has ID 0; an asset whose group is no longer in the store is listed too.
            return GetAll().Where(a => !groups.Contains(a.GroupID.GetValueOrDefault())).ToList();
        }

        public IList<AccessUserAsset> GetAllListItemsByPerson(int accessUserPersonId)
        {
            // The link is read from the person's side: the Assets relation of the given person.
            return Store<AccessUserPerson>().GetLinked<AccessUserAsset>(accessUserPersonId, AccessUserPersonsService.Assets);
        }

        public IList<AccessUserAsset> GetAllListItemsNotAssignToSpecifiedPerson(int accessUserPersonId)
        {
            // The person's asset IDs are gathered into a set so that each asset is then checked
            // with one lookup.
            var assigned = new HashSet<int>(GetAllListItemsByPerson(accessUserPersonId).Select(a => a.ID));
            return GetAll().Where(a => !assigned.Contains(a.ID)).ToList();
        }

        public AccessUserAsset GetByName(string assetName)
        {
            // When several non-template assets share the name, the first one the repository
            // returns is taken; the result is null when none match.
            return Repository.Find(a => a.Name == assetName && !a.IsTemplate).FirstOrDefault();
        }

        /// <summary>
        /// True when the asset is assigned for writing to an organization.
        /// </summary>
        public bool HasOrganizationSufficientAccessLevel(int accessUserAssetId)
        {
            var readWrite = (int)AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
            // Counts only organization assignments at the read-and-write level; an assignment at
            // any other level does not make this true.
            return Store<OrganizationAccessUserAsset>().Count(a => a.AccessUserAssetID == accessUserAssetId && a.AccessLevel == readWrite) > 0;
        }

        public IList<AccessUserAssetSnapshot> GetEntitySnapshots(int id)
        {
            // Returns an empty list.
            return new List<AccessUserAssetSnapshot>();
        }

        #region Persons and credentials

        public IList<AccessUserPerson> GetPersons(int accessUserAssetId)
        {
            // Reverse lookup: the persons whose Assets relation contains this asset.
            return Store<AccessUserPerson>().FindLinkedTo(AccessUserPersonsService.Assets, accessUserAssetId);
        }

        public void AssignToPersons(int accessUserAssetId, int[] personsId)
        {
            var persons = Store<AccessUserPerson>();
            // One link call per person, each adding just this asset to that person's Assets
            // relation.
            foreach (var personId in personsId)
                persons.Link(personId, AccessUserPersonsService.Assets, new[] { accessUserAssetId });
        }

        public void RemoveAssignToPerson(int accessUserAssetId, int personId)
        {
            Store<AccessUserPerson>().Unlink(personId, AccessUserPersonsService.Assets, new[] { accessUserAssetId });
        }

        public IList<AccessCredential> GetCredentials(int accessUserAssetId)
        {
            // When the asset ID is unknown, the helper is given null and returns an empty list.
            return AccessUserCredentials.Of(ContextFactory, GetListItemById(accessUserAssetId));
        }

        public void AssignToCredentials(int accessUserAssetId, int[] credentialsId)
        {
            AccessUserCredentials.Assign(ContextFactory, GetListItemById(accessUserAssetId), credentialsId);
        }

        public void RemoveAssignToCredential(int accessUserAssetId, int accessCredentialId, bool markControllersContainingUnassignedCredentialAsNotSynchronized)
        {
            AccessUserCredentials.Remove(ContextFactory, GetListItemById(accessUserAssetId), accessCredentialId);
        }

        /// <summary>
        /// Deletes (marks deleted) the asset; its credentials stay, no more assigned.
        /// </summary>
        public void Delete(AccessUserAsset entity, bool autoUnlinkRelatedObjects, bool clientWins, bool markControllersContainingAssignedCredentialsAsNotSynchronized)
        {
            // Order matters: credentials are unassigned, person links removed, and rights and
            // organization assignments deleted, and only then is the asset itself deleted through
            // the three-argument Delete.
            foreach (var credential in GetCredentials(entity.ID))
                AccessUserCredentials.Remove(ContextFactory, entity, credential.ID);
            foreach (var person in GetPersons(entity.ID))
                RemoveAssignToPerson(entity.ID, person.ID);
            _rights.RemoveAll(entity.ID);
            foreach (var assignment in PartsOf<OrganizationAccessUserAsset>("AccessUserAssetID", entity.ID))
                RemovePart<OrganizationAccessUserAsset>(assignment.ID);
            Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        /// <summary>
        /// Deletes the asset with its credentials and their factors.
        /// </summary>
        public void DeleteWithCredentials(AccessUserAsset entity, bool autoUnlinkRelatedObjects, bool clientWins, bool markControllersContainingAssignedCredentialsAsNotSynchronized)
        {
            // Read before Delete, because Delete clears the credentials' user ID and they could
            // then no longer be found by this asset.
            var credentials = GetCredentials(entity.ID);
            Delete(entity, autoUnlinkRelatedObjects, clientWins, markControllersContainingAssignedCredentialsAsNotSynchronized);
            var store = Store<AccessCredential>();
            foreach (var credential in credentials)
            {
                // Each credential's authentication factors and rights assignments are removed
                // before the credential itself is deleted; the assignment helper made here is
                // bound to the credential type, unlike _rights.
                foreach (var factor in PartsOf<CredentialAuthenticationFactor>("AccessCredentialID", credential.ID))
                    RemovePart<CredentialAuthenticationFactor>(factor.ID);
                new AccessRightsAssignments(ContextFactory, typeof(AccessCredential)).RemoveAll(credential.ID);
                store.Delete(credential, true, true);
            }
        }

        #endregion

        #region Access rights

        public void AssignAccessRights(int accessUserAssetId, int[] accessRightsIds)
        {
            _rights.Assign(accessUserAssetId, accessRightsIds);
        }

        public void EnableAssignedAccessRights(int accessUserAssetId, int accessRightsId)
        {
            _rights.SetEnabled(accessUserAssetId, accessRightsId, true);
        }

        public void RemoveAssignedAccessRights(int accessUserAssetId, int accessRightsId)
        {
            _rights.Remove(accessUserAssetId, accessRightsId);
        }

        public void DisableAssignedAccessRights(int accessUserAssetId, int accessRightsId)
        {
            _rights.SetEnabled(accessUserAssetId, accessRightsId, false);
        }

        public IList<AccessUserAssetAccessRight> GetAssignedAccessRights(int accessUserAssetId, bool includeDisabled)
        {
            var asset = GetListItemById(accessUserAssetId);
            // The asset's GroupID is passed as the parent whose rights are included, and an
            // unknown asset passes null; each entry returned is then copied field by field into
            // the asset's own result type.
            return _rights.Assigned(accessUserAssetId, includeDisabled, null, asset == null ? (int?)null : asset.GroupID)
                .Select(r => new AccessUserAssetAccessRight
                {
                    AccessRightsID = r.AccessRightsID, AccessRightsName = r.AccessRightsName, Enable = r.Enable,
                    InheritedFromGroup = r.InheritedFromGroup, InheritedFromUser = r.InheritedFromUser, InheritedFromName = r.InheritedFromName, State = r.State
                }).ToList();
        }

        #endregion
    }
}
