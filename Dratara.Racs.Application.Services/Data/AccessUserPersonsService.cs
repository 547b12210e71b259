/*
 * Serves persons and visitors from one store, where a visitor is a subtype of person: person
 * queries leave visitors out by type, and visitor queries read the visitor store. It also keeps
 * custom field values, credentials tied by global ID through AccessUserCredentials, assets under
 * the Assets relation, and access rights through a person-bound AccessRightsAssignments. Delete
 * unassigns everything tied to the person before deleting it. DeleteWithCredentials then deletes
 * the credentials and either deletes their factors or moves them to the card box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The persons and the visitors (persons of their own kind), in their user groups, with the
    /// credentials they hold (a credential names its user by the user's global ID), the assets
    /// assigned to them and the access rights assigned to them or inherited from their group.
    /// </summary>
    public class AccessUserPersonsService : DataService<AccessUserPerson>, IAccessUserPersonProxyService
    {
        /// <summary>
        /// The relation, kept by the person, to the assets assigned to it.
        /// </summary>
        public const string Assets = "Assets";

        /// <summary>
        /// Assignment helper bound to the person type; visitors use it too, since they are persons.
        /// </summary>
        private readonly AccessRightsAssignments _rights;

        public AccessUserPersonsService(IAccessUserPersonsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _rights = new AccessRightsAssignments(contextFactory, typeof(AccessUserPerson));
        }

        #region Persons

        public override IList<AccessUserPerson> GetAll()
        {
            // Visitors are left out by type and templates by flag; Count and GetTemplate use the
            // same pair of filters, so the three agree.
            return Repository.Find(p => !p.IsTemplate && !(p is AccessUserVisitor));
        }

        public override int Count()
        {
            return Repository.Count(p => !p.IsTemplate && !(p is AccessUserVisitor));
        }

        public override AccessUserPerson GetTemplate()
        {
            return Repository.Find(p => p.IsTemplate && !(p is AccessUserVisitor)).FirstOrDefault();
        }

        public IList<AccessUserPerson> GetAllListItemsByGroup(int accessUserGroupId, Guid sessionToken)
        {
            return Permitted(GetAllPersonsComboBoxItemsByGroup(accessUserGroupId), sessionToken);
        }

        public IList<AccessUserPerson> GetAllTreeListItemsByGroup(int accessUserGroupId, Guid sessionToken)
        {
            return GetAllListItemsByGroup(accessUserGroupId, sessionToken);
        }

        public IList<AccessUserPerson> GetAllUnassignedTreeListItems(Guid sessionToken = default(Guid))
        {
            // Here a person is unassigned when its GroupID is null, unlike the asset service,
            // which checks against the existing groups.
            return Permitted(Repository.Find(p => !p.IsTemplate && !(p is AccessUserVisitor) && p.GroupID == null), sessionToken);
        }

        /// <summary>
        /// Every person and visitor, also those deleted and those the operator's organization may
        /// not see (for the event log and imports).
        /// </summary>
        public IList<AccessUserPerson> GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering()
        {
            // Templates are the only thing left out, so visitors and deleted persons are both
            // included.
            return Store<AccessUserPerson>().Find(p => !p.IsTemplate);
        }

        public IList<AccessUserPerson> GetAllDeleted()
        {
            // Plain persons marked deleted, the ones Restore and DeletePermanently act on.
            return Store<AccessUserPerson>().Find(p => !p.IsTemplate && !(p is AccessUserVisitor) && p.ModificationInfo.Deleted);
        }

        public IList<AccessUserVisitor> GetAllDeletedVisitors()
        {
            return Store<AccessUserVisitor>().Find(v => !v.IsTemplate && v.ModificationInfo.Deleted);
        }

        /// <summary>
        /// Updates the person with the custom field values it holds now (those it held before are replaced).
        /// </summary>
        public override void Update(AccessUserPerson orginal, AccessUserPerson modified, bool clientWins)
        {
            // The base update runs first, and only then are the custom field values replaced.
            base.Update(orginal, modified, clientWins);
            if (modified.CustomFieldValues == null)
                return;
            // A null collection leaves the stored values untouched, while an empty one removes
            // them all; for instance, stored values A and B with a modified list holding only C
            // end as C alone.
            foreach (var value in PartsOf<AccessUserCustomFieldValue>("PersonID", modified.ID))
                RemovePart<AccessUserCustomFieldValue>(value.ID);
            // Each value is added as a new row owned by the person's ID, copied from its
            // definition, value and updater.
            foreach (var value in modified.CustomFieldValues)
                AddPart("PersonID", modified.ID, new AccessUserCustomFieldValue { DefinitionID = value.DefinitionID, Value = value.Value, UpdateBy = value.UpdateBy });
        }

        public void Restore(AccessUserPerson entity)
        {
            // Clears only the deleted flag, undoing the marking that Delete does.
            Change<AccessUserPerson>(entity.ID, p => p.ModificationInfo.Deleted = false);
        }

        public void DeletePermanently(AccessUserPerson entity)
        {
            // Removes the row itself, unlike Delete, which only marks it deleted.
            RemovePart<AccessUserPerson>(entity.ID);
        }

        public IList<AccessUserPerson> GetAllListItemsWithoutAssetAssigns(int accessUserAssetId, Guid sessionToken)
        {
            // The persons already linked to the asset are gathered once; every other non-visitor
            // person is then returned after the session's permission filter.
            var holders = new HashSet<int>(Store<AccessUserPerson>().FindLinkedTo(Assets, accessUserAssetId).Select(p => p.ID));
            return Permitted(GetAll().Where(p => !holders.Contains(p.ID)).ToList(), sessionToken);
        }

        public IList<AccessUserPerson> GetAllPersonsComboBoxItems()
        {
            return GetAll();
        }

        public IList<AccessUserPerson> GetAllPersonsComboBoxItemsByGroup(int accessUserGroupId)
        {
            return Repository.Find(p => !p.IsTemplate && !(p is AccessUserVisitor) && p.GroupID == accessUserGroupId);
        }

        public byte[] GetPhoto(int accessUserPersonId)
        {
            var person = GetListItemById(accessUserPersonId);
            // Null both for an unknown person and for a person without a photo.
            return person == null ? null : person.Photo;
        }

        /// <summary>
        /// True when the person is assigned for writing to an organization.
        /// </summary>
        public bool HasOrganizationSufficientAccessLevel(int accessUserPersonId)
        {
            var readWrite = (int)AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
            return Store<OrganizationAccessUserPerson>().Count(a => a.AccessUserPersonID == accessUserPersonId && a.AccessLevel == readWrite) > 0;
        }

        /// <summary>
        /// The stored states of the person; the program keeps none but the current one.
        /// </summary>
        public IList<AccessUserPersonSnapshot> GetEntitySnapshots(int id)
        {
            return new List<AccessUserPersonSnapshot>();
        }

        /// <summary>
        /// Deletes (marks deleted) the person or visitor; its credentials stay, no more assigned.
        /// </summary>
        public void Delete(AccessUserPerson entity, bool autoUnlinkRelatedObjects, bool isForceDeleteCheck,
            bool markControllersContainingAssignedCredentialsAsNotSynchronized)
        {
            // Order matters: the person's credentials lose their owner ID, asset links are removed
            // under the person's last updater, and rights and organization assignments are
            // deleted. Only then does the three-argument Delete run, with isForceDeleteCheck
            // passed as its clientWins argument.
            foreach (var credential in CredentialsOf(entity.ID))
                Change<AccessCredential>(credential.ID, c => c.AccessUserGlobalID = null);
            Repository.Unlink(entity.ID, Assets, GetAllAssetIds(entity.ID), entity.ModificationInfo.UpdatedBy);
            _rights.RemoveAll(entity.ID);
            foreach (var assignment in PartsOf<OrganizationAccessUserPerson>("AccessUserPersonID", entity.ID))
                RemovePart<OrganizationAccessUserPerson>(assignment.ID);
            Delete(entity, autoUnlinkRelatedObjects, isForceDeleteCheck);
        }

        /// <summary>
        /// Deletes the person or visitor with its credentials; their factors go to the card box
        /// when asked, else they are deleted too.
        /// </summary>
        public void DeleteWithCredentials(AccessUserPerson entity, bool autoUnlinkRelatedObjects, bool isForceDeleteCheck, bool moveFactorsToCardBox,
            bool markControllersContainingAssignedCredentialsAsNotSynchronized)
        {
            // Read before Delete, which clears the credentials' owner ID; after that they could no
            // longer be found by this person.
            var credentials = CredentialsOf(entity.ID);
            Delete(entity, autoUnlinkRelatedObjects, isForceDeleteCheck, markControllersContainingAssignedCredentialsAsNotSynchronized);
            var credentialStore = Store<AccessCredential>();
            // The card box is the first template credential; when there is none, moved factors are
            // left with no credential.
            var cardBox = credentialStore.Find(c => c.IsTemplate).FirstOrDefault();
            foreach (var credential in credentials)
            {
                foreach (var factor in PartsOf<CredentialAuthenticationFactor>("AccessCredentialID", credential.ID))
                {
                    if (moveFactorsToCardBox)
                        Change<CredentialAuthenticationFactor>(factor.ID, f => f.AccessCredentialID = cardBox?.ID);
                    else
                        RemovePart<CredentialAuthenticationFactor>(factor.ID);
                }
                new AccessRightsAssignments(ContextFactory, typeof(AccessCredential)).RemoveAll(credential.ID);
                // The credential is read again by ID, so the delete gets it as stored after Delete
                // cleared its owner.
                credentialStore.Delete(credentialStore.GetListItemById(credential.ID), true, true);
            }
        }

        #endregion

        #region Visitors

        public IList<AccessUserVisitor> GetAllVisitors()
        {
            // Templates and deleted visitors are left out; the other visitor lists and
            // VisitorsCount all build on this.
            return Store<AccessUserVisitor>().Find(v => !v.IsTemplate && !v.ModificationInfo.Deleted);
        }

        public IList<AccessUserVisitor> GetAllVisitorsComboBoxItems()
        {
            return GetAllVisitors();
        }

        public IList<AccessUserVisitor> GetAllVisitorsListItems()
        {
            return GetAllVisitors();
        }

        public IList<AccessUserVisitor> GetAllVisitorsComboBoxItemsByGroup(int accessUserGroupId)
        {
            // Visitors of a group are filtered in memory after every visitor has been loaded.
            return GetAllVisitors().Where(v => v.GroupID == accessUserGroupId).ToList();
        }

        public IList<AccessUserVisitor> GetAllVisitorsTreeListItemsByGroup(int accessUserGroupId)
        {
            return GetAllVisitorsComboBoxItemsByGroup(accessUserGroupId);
        }

        public IList<AccessUserVisitor> GetAllVisitorsUnassignedTreeListItems()
        {
            return GetAllVisitors().Where(v => v.GroupID == null).ToList();
        }

        public AccessUserVisitor GetVisitorListItemById(int id)
        {
            // Null when the ID belongs to a plain person rather than a visitor, or to no one.
            return GetListItemById(id) as AccessUserVisitor;
        }

        public AccessUserVisitor GetVisitorTreeListItemById(int id)
        {
            return GetTreeListItemById(id) as AccessUserVisitor;
        }

        public AccessUserVisitor GetVisitorTemplate()
        {
            return Store<AccessUserVisitor>().Find(v => v.IsTemplate).FirstOrDefault();
        }

        public int VisitorsCount()
        {
            // Counts by loading the whole visitor list.
            return GetAllVisitors().Count;
        }

        #endregion

        #region Credentials and assets

        /// <summary>
        /// The credentials the person holds.
        /// </summary>
        public IList<AccessCredential> GetCredentials(int accessUserPersonId, Guid sessionToken = default(Guid))
        {
            // The person's credentials are further filtered by the session's permissions for the
            // credential kind.
            return PermittedOfKind(CredentialsOf(accessUserPersonId), sessionToken);
        }

        public void AssignToCredentials(int accessUserPersonId, int[] credentialsId)
        {
            AccessUserCredentials.Assign(ContextFactory, GetListItemById(accessUserPersonId), credentialsId);
        }

        public void RemoveAssignToCredential(int accessUserPersonId, int accessCredentialId, bool markControllersContainingUnassignedCredentialAsNotSynchronized)
        {
            AccessUserCredentials.Remove(ContextFactory, GetListItemById(accessUserPersonId), accessCredentialId);
        }

        public void AssignAssets(int accessUserPersonId, int[] accessUserAssetIds)
        {
            // Adds the assets to the person's side of the relation, which the asset service's
            // GetAllListItemsByPerson also reads.
            Repository.Link(accessUserPersonId, Assets, accessUserAssetIds);
        }

        public void RemoveAssignedAsset(int accessUserPersonId, int assetId)
        {
            Repository.Unlink(accessUserPersonId, Assets, new[] { assetId });
        }

        private IList<AccessCredential> CredentialsOf(int accessUserPersonId)
        {
            // The person is read from the store by ID, and its global ID decides which credentials
            // match; an unknown ID gives an empty list.
            return AccessUserCredentials.Of(ContextFactory, Store<AccessUserPerson>().GetListItemById(accessUserPersonId));
        }

        /// <summary>The person with its assets (the tree's person node counts them).</summary>
        public override AccessUserPerson GetTreeListItemById(int id)
        {
            // Only a person that is found gets its assets attached; null passes through unchanged.
            var person = base.GetTreeListItemById(id);
            if (person != null)
            {
                person.Assets = Repository.GetLinked<AccessUserAsset>(id, Assets);
            }
            return person;
        }

        private IList<int> GetAllAssetIds(int accessUserPersonId)
        {
            // Delete uses this to unlink every asset the person holds in one call.
            return Repository.GetLinked<AccessUserAsset>(accessUserPersonId, Assets).Select(a => a.ID).ToList();
        }

        #endregion

        #region Access rights

        /// <summary>
        /// Assigns the rights, each within its time range.
        /// </summary>
        public void AssignAccessRights(int accessUserPersonId, IList<AssignedRightesData> assignedRights)
        {
            // Each rights ID is assigned in its own call so that each can carry its own activation
            // and expiry times.
            foreach (var rights in assignedRights)
                _rights.Assign(accessUserPersonId, new[] { rights.RightsID }, false, NoLimit(rights.ActivationTime), NoLimit(rights.ExpiryTime));
        }

        /// <summary>The time, or null for no limit, which the callers give as the least or the greatest time.</summary>
        private static DateTime? NoLimit(DateTime time)
        {
            // For example, DateTime.MinValue as activation and DateTime.MaxValue as expiry give an
            // unlimited range (null, null); any other time is kept as it is.
            return time == DateTime.MinValue || time == DateTime.MaxValue ? (DateTime?)null : time;
        }

        public void RemoveAssignedAccessRights(int accessUserPersonId, int accessRightsId)
        {
            _rights.Remove(accessUserPersonId, accessRightsId);
        }

        public void EnableAssignedAccessRights(int accessUserPersonId, int accessRightsId)
        {
            _rights.SetEnabled(accessUserPersonId, accessRightsId, true);
        }

        public void SetAssignedAccessRightsTimeRange(int accessUserPersonId, int accessRightsId, DateTime? activationTime, DateTime? expiryTime)
        {
            // Times are passed through as given, without the MinValue and MaxValue mapping that
            // AssignAccessRights applies.
            _rights.SetTimeRange(accessUserPersonId, accessRightsId, activationTime, expiryTime);
        }

        public void DisableAssignedAccessRights(int accessUserPersonId, int accessRightsId)
        {
            _rights.SetEnabled(accessUserPersonId, accessRightsId, false);
        }

        /// <summary>
        /// The person's own rights and those of its group (and the group's parents).
        /// </summary>
        public IList<AssignedAccessRights> GetAssignedAccessRights(int accessUserPersonId, bool includeDisabled)
        {
            var person = GetListItemById(accessUserPersonId);
            // The person's GroupID is passed so the group's rights are included alongside the
            // person's own; an unknown person, or one without a group, passes null.
            return _rights.Assigned(accessUserPersonId, includeDisabled, null, person == null ? null : person.GroupID);
        }

        #endregion
    }
}
