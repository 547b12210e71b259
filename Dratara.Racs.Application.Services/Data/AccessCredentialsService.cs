/*
 * Manages access credentials as a data service over a repository, along with the parts hanging off
 * each credential: authentication factors, assignments of rights and groups of rights,
 * port-profile links, and two further kinds of rights and destination-call records. Most reads and
 * writes go through the base service's generic helpers (Store, Part, PartsOf, AddPart, UpdatePart,
 * RemovePart, Change), keyed by the credential's ID. The credential template serves as the card
 * box, holding factors that were taken off their credentials, and factors stored with no
 * credential also count as lying in it. Rights and rights groups are kept by a shared
 * AccessRightsAssignments helper built in the constructor. Deleting a credential clears its
 * dependent parts first, then the credential itself.
 */
using System;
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
    /// The credentials (cards, codes, tags...) with their authentication factors (a factor taken
    /// off its credential lies in the card box until it is given to another), and the access
    /// rights and groups of access rights assigned to them.
    /// </summary>
    public class AccessCredentialsService : DataService<AccessCredential>, IAccessCredentialProxyService
    {
        /// <summary>
        /// Name of the foreign-key column passed to PartsOf, AddPart and FindBy to select the parts
        /// of one credential.
        /// </summary>
        private const string CredentialKey = "AccessCredentialID";

        /// <summary>
        /// Keeps both single-rights and rights-group assignments; the group calls pass an extra
        /// true that the single-rights calls leave out.
        /// </summary>
        private readonly AccessRightsAssignments _rights;

        public AccessCredentialsService(IAccessCredentialsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _rights = new AccessRightsAssignments(contextFactory, typeof(AccessCredential));
        }

        /// <summary>
        /// The credentials, each with its factors when asked.
        /// </summary>
        public IList<AccessCredential> GetAllIncludeFactors(bool includeFactors)
        {
            var credentials = GetAll();
            if (includeFactors)
            {
                // Loads every factor with a credential in one query and indexes it by credential
                // ID, so the loop makes no query per credential. Card-box factors with no
                // credential are left out.
                var factors = Store<CredentialAuthenticationFactor>().Find(f => f.AccessCredentialID != null).ToLookup(f => f.AccessCredentialID.Value);
                // An ILookup returns an empty sequence for a missing key, so a credential with no
                // factors gets an empty list, not null.
                foreach (var credential in credentials)
                    credential.Factors = factors[credential.ID].Cast<object>().ToList();
            }
            return credentials;
        }

        public IList<AccessCredential> GetAllListItemsByAccessUserGlobalIds(IList<int> accessUserGlobalIds)
        {
            var ids = accessUserGlobalIds.ToList();
            // Credentials with no user are skipped before Value is read, and the template (the
            // card box) is never returned.
            return Repository.Find(c => c.AccessUserGlobalID != null && ids.Contains(c.AccessUserGlobalID.Value) && !c.IsTemplate);
        }

        /// <summary>
        /// The number of credentials in use (not disabled).
        /// </summary>
        public int CountOfActive()
        {
            // A credential counts as active when Disable is 0; the card box template is not
            // counted.
            return Repository.Count(c => c.Disable == 0 && !c.IsTemplate);
        }

        /// <summary>
        /// Deletes (marks deleted) the credential; its factors go to the card box when asked, else
        /// they are deleted.
        /// </summary>
        public void Delete(AccessCredential entity, bool autoUnlinkRelatedObjects, bool clientWins, bool moveFactorsToCardBox,
            bool markControllersContainingDeletingCredentialsAsNotSynchronized)
        {
            // Factors are handled before the credential is deleted, so moved factors keep existing
            // in the card box rather than pointing at a deleted credential.
            foreach (var factor in GetAuthenticationFactors(entity.ID))
            {
                // Each move looks up the card box again; when there is none the factor is left
                // with no credential, which CardBoxFactors still treats as in the box.
                if (moveFactorsToCardBox)
                    MoveAuthenticationFactorToCardBox(factor.ID);
                else
                    RemovePart<CredentialAuthenticationFactor>(factor.ID);
            }
            // Rights and rights-group assignments are removed, then each remaining kind of part is
            // removed one record at a time by its own ID.
            _rights.RemoveAll(entity.ID);
            foreach (var koneRights in PartsOf<AccessCredentialKoneAccessRights>(CredentialKey, entity.ID))
                RemovePart<AccessCredentialKoneAccessRights>(koneRights.ID);
            foreach (var call in PartsOf<AccessCredentialKoneDestinationCall>(CredentialKey, entity.ID))
                RemovePart<AccessCredentialKoneDestinationCall>(call.ID);
            foreach (var assignment in PartsOf<OrganizationAccessCredential>("AccessCredentialID", entity.ID))
                RemovePart<OrganizationAccessCredential>(assignment.ID);
            // The base overload that deletes the credential itself, only after all its parts are
            // gone.
            Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        #region Authentication factors

        public CredentialAuthenticationFactor GetCredentialAuthenticationFactorById(int credentialAuthenticationFactorId)
        {
            var factor = Part<CredentialAuthenticationFactor>(credentialAuthenticationFactorId);
            // Wraps the single factor in an array to reuse the batch type-naming; returns null
            // when no factor has that ID.
            return factor == null ? null : WithFactorTypeNames(new[] { factor })[0];
        }

        public IList<CredentialAuthenticationFactor> GetAuthenticationFactors(int accessCredentialId)
        {
            return WithFactorTypeNames(PartsOf<CredentialAuthenticationFactor>(CredentialKey, accessCredentialId));
        }

        /// <summary>
        /// The credential's factors; the card box's (the credential template's) are the factors lying in it.
        /// </summary>
        public IList<CredentialAuthenticationFactor> GetAuthenticationFactorsWithoutPermissionCheckingWithFilterForAuthenticationLevel(int accessCredentialId)
        {
            var credential = GetById(accessCredentialId);
            // When the ID is the card box, returns the factors lying in the box rather than only
            // those keyed to its ID. An unknown ID falls through to the plain lookup.
            return credential != null && credential.IsCardBox() ? GetAuthenticationFactorsFromCardBox() : GetAuthenticationFactors(accessCredentialId);
        }

        public IList<CredentialAuthenticationFactor> GetAllAuthenticationFactors()
        {
            // Excludes only the factor template, so factors in the card box are included along
            // with those on credentials.
            return WithFactorTypeNames(Store<CredentialAuthenticationFactor>().Find(f => !f.IsTemplate));
        }

        /// <summary>
        /// The factors lying in the card box (the credential template), but its factor template, and those stored with no
        /// credential.
        /// </summary>
        public IList<CredentialAuthenticationFactor> GetAuthenticationFactorsFromCardBox()
        {
            // Calls base.GetTemplate, not the override, so the template is not loaded with factors
            // it does not need here.
            return WithFactorTypeNames(CardBoxFactors(base.GetTemplate()).Where(f => !f.IsTemplate).ToList());
        }

        /// <summary>
        /// The card box (the credential template) with its factors: those lying in it and the factor template,
        /// which the system tree leaves out of the card box's count.
        /// </summary>
        public override AccessCredential GetTemplate()
        {
            // The base template comes without factors; they are filled in here, including the
            // factor template.
            var template = base.GetTemplate();
            if (template != null)
                template.Factors = CardBoxFactors(template).Cast<object>().ToList();
            return template;
        }

        private IList<CredentialAuthenticationFactor> CardBoxFactors(AccessCredential template)
        {
            // With no template, templateId is null and the filter below matches only factors with
            // no credential.
            var templateId = template == null ? (int?)null : template.ID;
            // Example: a template with ID 7 gives every factor whose credential is null or 7.
            return Store<CredentialAuthenticationFactor>().Find(f => f.AccessCredentialID == null || f.AccessCredentialID == templateId);
        }

        /// <summary>
        /// Names the type of each factor (its FactorTypeID, chosen in the factor's dialogs), as the factors' lists show it.
        /// </summary>
        private IList<CredentialAuthenticationFactor> WithFactorTypeNames(IList<CredentialAuthenticationFactor> factors)
        {
            // Reloads all factor types on every call; ToDictionary throws if two types share an
            // ID.
            var types = Store<CredentialAuthenticationFactorType>().GetAll().ToDictionary(t => t.ID, t => t.Name);
            foreach (var factor in factors)
            {
                // When the type is unknown, TryGetValue leaves name null, so FactorTypeName is
                // cleared instead of kept.
                types.TryGetValue(factor.FactorTypeID, out var name);
                factor.FactorTypeName = name;
            }
            return factors;
        }

        public CredentialAuthenticationFactor GetFactorTemplate()
        {
            // Returns null when no factor is marked as the template.
            return Store<CredentialAuthenticationFactor>().Find(f => f.IsTemplate).FirstOrDefault();
        }

        public int GetMaxAuthenticationFactorIdentity()
        {
            var factors = Store<CredentialAuthenticationFactor>().GetAll();
            // The empty case is handled first, because Max on an empty sequence throws.
            return factors.Count == 0 ? 0 : factors.Max(f => f.ID);
        }

        public int InsertAuthenticationFactor(int accessCredentialId, CredentialAuthenticationFactor factor, bool markControllersAsNotSynchronized)
        {
            // Keys the new factor to the credential through CredentialKey and returns what AddPart
            // returns.
            return AddPart(CredentialKey, accessCredentialId, factor);
        }

        public void UpdateAuthenticationFactor(CredentialAuthenticationFactor orginal, CredentialAuthenticationFactor modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteAuthenticationFactor(int credentialAuthenticationFactorId, bool autoUnlinkRelatedObjects)
        {
            var store = Store<CredentialAuthenticationFactor>();
            // An unknown ID is ignored rather than reported.
            var factor = store.GetListItemById(credentialAuthenticationFactorId);
            if (factor != null)
                store.Delete(factor, autoUnlinkRelatedObjects, true);
        }

        /// <summary>
        /// Takes the factor off its credential into the card box (the credential template).
        /// </summary>
        public void MoveAuthenticationFactorToCardBox(int credentialAuthenticationFactorId)
        {
            var cardBox = base.GetTemplate();
            // Only the credential key changes, so the factor keeps its ID, type and other data.
            // Without a card box the key becomes null, which still places the factor in the box.
            Change<CredentialAuthenticationFactor>(credentialAuthenticationFactorId, f => f.AccessCredentialID = cardBox?.ID);
        }

        /// <summary>
        /// True when the organization may change the factor (it is assigned to it).
        /// </summary>
        public bool AuthenticationFactorHasOrganizationSufficientAccessLevel(int organizationId, int credentialAuthenticationFactorId)
        {
            // True when at least one assignment links this organization to this factor.
            return Store<OrganizationCredentialAuthenticationFactor>().Count(a => a.OrganizationID == organizationId &&
                                                                                  a.CredentialAuthenticationFactorID == credentialAuthenticationFactorId) > 0;
        }

        #endregion

        #region Access rights

        public void AssignAccessRights(AccessCredential accessCredential, int[] accessRightsIds, bool markControllersAsNotSynchronized, Guid sessionToken)
        {
            // Passes the credential's ID and the rights IDs to the shared helper; the other
            // arguments are not used here.
            _rights.Assign(accessCredential.ID, accessRightsIds);
        }

        public void EnableAssignedAccessRights(int accessCredentialId, int accessRightsId)
        {
            _rights.SetEnabled(accessCredentialId, accessRightsId, true);
        }

        public void DisableAssignedAccessRights(int accessCredentialId, int accessRightsId)
        {
            _rights.SetEnabled(accessCredentialId, accessRightsId, false);
        }

        public void AssignAccessRightsGroups(AccessCredential accessCredential, int[] accessRightsGroupIds, bool markControllersAsNotSynchronized)
        {
            // The trailing true directs the call to rights-group assignments.
            _rights.Assign(accessCredential.ID, accessRightsGroupIds, true);
        }

        public void EnableAssignedAccessRightsGroup(int accessCredentialId, int accessRightsGroupId)
        {
            // Only the enabled flag of an existing group assignment changes.
            _rights.SetEnabled(accessCredentialId, accessRightsGroupId, true, true);
        }

        public void DisableAssignedAccessRightsGroup(int accessCredentialId, int accessRightsGroupId)
        {
            _rights.SetEnabled(accessCredentialId, accessRightsGroupId, false, true);
        }

        /// <summary>
        /// The credential's own rights, then those of its user (a person or visitor) and of the user's group (or of the
        /// group it is given to) and the group's parents.
        /// </summary>
        public IList<AssignedAccessRights> GetAssignedAccessRights(int accessCredentialId)
        {
            // Resolves the credential's user from its global ID: a person first, then, only if no
            // person has that ID, a group.
            var userGlobalId = GetListItemById(accessCredentialId)?.AccessUserGlobalID;
            var person = userGlobalId == null ? null : Store<AccessUserPerson>().Find(p => p.GlobalID == userGlobalId).FirstOrDefault();
            var group = userGlobalId == null || person != null ? null : Store<AccessUserGroup>().Find(g => g.GlobalID == userGlobalId).FirstOrDefault();
            // For a person, the person's own ID and the person's GroupID are passed; for a group,
            // null and the group's ID. Example: a person with ID 4 in group 9 gives (4, 9); a
            // group with ID 12 gives (null, 12); no user gives (null, null).
            var assigned = _rights.Assigned(accessCredentialId, true, person?.ID, person != null ? person.GroupID : group?.ID);
            var rights = Store<AccessRights>();
            foreach (var assignment in assigned)
            {
                // One lookup per assignment; a missing right leaves the name null and the type 0.
                var right = rights.GetListItemById(assignment.AccessRightsID);
                assignment.AccessRightsName = right?.Name;
                assignment.AccessRightsType = right?.Type ?? 0;
            }
            return assigned;
        }

        public void RemoveAssignedAccessRights(int accessCredentialId, int accessRightsId)
        {
            _rights.Remove(accessCredentialId, accessRightsId);
        }

        public IList<AssignedAccessRightsGroup> GetAssignedAccessRightsGroups(int accessCredentialId)
        {
            var groups = Store<AccessRightsGroup>();
            // Reads AccessRightsGroupID.Value for each group assignment, so each one returned here
            // must carry a group ID.
            return _rights.Of(accessCredentialId, true).Select(a => new { Assignment = a, Group = groups.GetListItemById(a.AccessRightsGroupID.Value) })
                .Select(a => new AssignedAccessRightsGroup
                {
                    AccessRightsGroupID = a.Assignment.AccessRightsGroupID.Value,
                    Enable = a.Assignment.Enable,
                    AccessRightsGroupName = a.Group?.Name,
                    AccessRightsGroupDescription = a.Group?.Description
                }).ToList();
        }

        public void RemoveAssignedAccessRightsGroup(int accessCredentialId, int accessRightsGroupId)
        {
            // The trailing true removes the group assignment rather than a single-rights one.
            _rights.Remove(accessCredentialId, accessRightsGroupId, true);
        }

        public IList<int> GetIdsByAccessRights(int accessRightsId)
        {
            // Returns the IDs that the helper lists as holding this right.
            return _rights.HoldersOf(accessRightsId);
        }

        #endregion

        #region Port profiles and KONE access rights

        /// <summary>
        /// Name of the link relation between a credential and its port profiles, passed to the
        /// repository link calls.
        /// </summary>
        private const string PortProfiles = "PortProfiles";

        public IList<PortProfile> GetAssignedPortProfiles(int accessCredentialId)
        {
            return Repository.GetLinked<PortProfile>(accessCredentialId, PortProfiles);
        }

        public void AssignPortProfiles(AccessCredential accessCredential, int[] portProfileIds)
        {
            // Adds links for the given profile IDs through the repository.
            Repository.Link(accessCredential.ID, PortProfiles, portProfileIds);
        }

        public void RemoveAssignedPortProfile(int accessCredentialId, int portProfileId)
        {
            // Wraps the single ID in an array to reuse the bulk unlink.
            Repository.Unlink(accessCredentialId, PortProfiles, new[] { portProfileId });
        }

        public IList<AccessCredentialKoneAccessRights> GetKoneAccessRights(int accessCredentialId)
        {
            var koneRights = Store<KoneAccessRights>();
            // Each record is enriched from its linked right; a missing right gives type 0 and
            // Missed false.
            var own = PartsOf<AccessCredentialKoneAccessRights>(CredentialKey, accessCredentialId);
            foreach (var assigned in own)
            {
                var right = koneRights.GetListItemById(assigned.KoneAccessRightsID);
                assigned.KoneRightType = right?.KoneType ?? 0;
                assigned.KoneRightMissed = right?.Missed ?? false;
            }
            return own;
        }

        public int AddKoneAccessRights(int accessCredentialId, AccessCredentialKoneAccessRights koneAccessRights)
        {
            // Sets the inherited-from-group ID to -1 on every add, overwriting what the caller
            // passed.
            koneAccessRights.InheritedFromGroupID = -1;
            return AddPart(CredentialKey, accessCredentialId, koneAccessRights);
        }

        public void RemoveKoneAccessRights(int accessCredentialId, int koneAccessRightsId)
        {
            var store = Store<AccessCredentialKoneAccessRights>();
            // Matches by the linked right's ID, not by the record's own ID, so every record of
            // this credential linked to that right is deleted, duplicates included.
            foreach (var assigned in store.FindBy(CredentialKey, accessCredentialId).Where(a => a.KoneAccessRightsID == koneAccessRightsId))
                store.Delete(assigned, true, true);
        }

        public void UpdateKoneAccessRights(AccessCredentialKoneAccessRights original, AccessCredentialKoneAccessRights modified)
        {
            // Updates always pass true for clientWins.
            UpdatePart(original, modified, true);
        }

        public IList<AccessCredentialKoneDestinationCall> GetKoneDestinationCalls(int accessCredentialId)
        {
            return PartsOf<AccessCredentialKoneDestinationCall>(CredentialKey, accessCredentialId);
        }

        public int AddKoneDestinationCall(int accessCredentialId, AccessCredentialKoneDestinationCall destinationCall)
        {
            return AddPart(CredentialKey, accessCredentialId, destinationCall);
        }

        public void UpdateKoneDestinationCall(AccessCredentialKoneDestinationCall original, AccessCredentialKoneDestinationCall modified)
        {
            // Like the rights update above, always passes true for clientWins.
            UpdatePart(original, modified, true);
        }

        public void RemoveKoneDestinationCall(int id)
        {
            // Removes by the record's own ID, with no check of which credential it belongs to.
            RemovePart<AccessCredentialKoneDestinationCall>(id);
        }

        #endregion
    }
}
