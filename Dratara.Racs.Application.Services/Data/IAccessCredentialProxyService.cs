using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access credentials (what a person or asset identifies itself with), their
    /// authentication factors (cards, PINs, plates...) and the access rights assigned to them.
    /// </summary>
    public interface IAccessCredentialProxyService : IAccessCredentialsService
    {
        IList<AccessCredential> GetAll();

        IList<AccessCredential> GetAllListItems();

        IList<AccessCredential> GetAllTreeListItems();

        IList<AccessCredential> GetAllIncludeFactors(bool includeFactors);

        /// <summary>
        /// The credentials of the access users (persons, visitors, assets) with these global IDs.
        /// </summary>
        IList<AccessCredential> GetAllListItemsByAccessUserGlobalIds(IList<int> accessUserGlobalIds);

        AccessCredential GetById(int id);

        AccessCredential GetListItemById(int id);

        AccessCredential GetByGlobalId(int globalId);


        int Count();

        /// <summary>
        /// The number of credentials in use (not disabled).
        /// </summary>
        int CountOfActive();

        int Insert(AccessCredential entity);

        void Update(AccessCredential orginal, AccessCredential modified, bool clientWins);

        void Delete(AccessCredential entity, bool autoUnlinkRelatedObjects, bool clientWins, bool moveFactorsToCardBox,
            bool markControllersContainingDeletingCredentialsAsNotSynchronized);

        bool HasOrganizationSufficeintAccessLevel(int organizationId, int accessCredentialId);

        bool AuthenticationFactorHasOrganizationSufficientAccessLevel(int organizationId, int credentialAuthenticationFactorId);

        #region Authentication factors

        CredentialAuthenticationFactor GetCredentialAuthenticationFactorById(int credentialAuthenticationFactorId);

        IList<CredentialAuthenticationFactor> GetAuthenticationFactors(int accessCredentialId);

        IList<CredentialAuthenticationFactor> GetAuthenticationFactorsWithoutPermissionCheckingWithFilterForAuthenticationLevel(int accessCredentialId);

        IList<CredentialAuthenticationFactor> GetAllAuthenticationFactors();

        /// <summary>
        /// The factors kept in the card box: those of no credential.
        /// </summary>
        IList<CredentialAuthenticationFactor> GetAuthenticationFactorsFromCardBox();

        CredentialAuthenticationFactor GetFactorTemplate();

        int GetMaxAuthenticationFactorIdentity();

        int InsertAuthenticationFactor(int accessCredentialId, CredentialAuthenticationFactor factor, bool markControllersAsNotSynchronized);

        void UpdateAuthenticationFactor(CredentialAuthenticationFactor orginal, CredentialAuthenticationFactor modified, bool clientWins);

        void DeleteAuthenticationFactor(int credentialAuthenticationFactorId, bool autoUnlinkRelatedObjects);

        void MoveAuthenticationFactorToCardBox(int credentialAuthenticationFactorId);

        #endregion

        #region Access rights

        void AssignAccessRights(AccessCredential accessCredential, int[] accessRightsIds, bool markControllersAsNotSynchronized, Guid sessionToken);

        void EnableAssignedAccessRights(int accessCredentialId, int accessRightsId);

        void DisableAssignedAccessRights(int accessCredentialId, int accessRightsId);

        void AssignAccessRightsGroups(AccessCredential accessCredential, int[] accessRightsGroupIds, bool markControllersAsNotSynchronized);

        void EnableAssignedAccessRightsGroup(int accessCredentialId, int accessRightsGroupId);

        void DisableAssignedAccessRightsGroup(int accessCredentialId, int accessRightsGroupId);

        /// <summary>
        /// The access rights assigned to the credential, disabled ones too, with their names, then those it inherits from
        /// its person and the person's group.
        /// </summary>
        IList<AssignedAccessRights> GetAssignedAccessRights(int accessCredentialId);

        void RemoveAssignedAccessRights(int accessCredentialId, int accessRightsId);

        /// <summary>
        /// The access rights groups assigned to the credential, disabled ones too, with their names.
        /// </summary>
        IList<AssignedAccessRightsGroup> GetAssignedAccessRightsGroups(int accessCredentialId);

        void RemoveAssignedAccessRightsGroup(int accessCredentialId, int accessRightsGroupId);

        /// <summary>
        /// The IDs of the credentials the access rights are assigned to.
        /// </summary>
        IList<int> GetIdsByAccessRights(int accessRightsId);

        #endregion

        #region Port profiles and KONE access rights

        /// <summary>
        /// The port profiles assigned to the credential.
        /// </summary>
        IList<PortProfile> GetAssignedPortProfiles(int accessCredentialId);

        void AssignPortProfiles(AccessCredential accessCredential, int[] portProfileIds);

        void RemoveAssignedPortProfile(int accessCredentialId, int portProfileId);

        /// <summary>
        /// The KONE access rights of the credential, each with its right's kind and whether KONE misses it.
        /// </summary>
        IList<AccessCredentialKoneAccessRights> GetKoneAccessRights(int accessCredentialId);

        int AddKoneAccessRights(int accessCredentialId, AccessCredentialKoneAccessRights koneAccessRights);

        void RemoveKoneAccessRights(int accessCredentialId, int koneAccessRightsId);

        void UpdateKoneAccessRights(AccessCredentialKoneAccessRights original, AccessCredentialKoneAccessRights modified);

        /// <summary>
        /// The KONE destination calls of the credential.
        /// </summary>
        IList<AccessCredentialKoneDestinationCall> GetKoneDestinationCalls(int accessCredentialId);

        int AddKoneDestinationCall(int accessCredentialId, AccessCredentialKoneDestinationCall destinationCall);

        void UpdateKoneDestinationCall(AccessCredentialKoneDestinationCall original, AccessCredentialKoneDestinationCall modified);

        void RemoveKoneDestinationCall(int id);

        #endregion
    }
}
