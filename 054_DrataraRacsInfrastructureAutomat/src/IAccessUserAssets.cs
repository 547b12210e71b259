/*
 * Declares the user asset operations reached through IDatabase.AccessUserAssets. It adds to the
 * shared entity members list reads filtered by person or group, a lookup by name, and two sets of
 * links, one to persons and one to credentials.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessUserAssets
    {
        int Insert(AccessUserAsset entity);

        void Update(AccessUserAsset orginal, AccessUserAsset modified, bool clientWins);

        void Delete(AccessUserAsset entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessUserAsset> GetAll();

        IList<AccessUserAsset> GetAllListItems();

        IList<AccessUserAsset> GetAllListItemsNotAssignToSpecifiedPerson(int accessUserPersonId);

        IList<AccessUserAsset> GetAllListItemsByGroup(int accessUserGroupId);

        IList<AccessUserAsset> GetAllListItemsByPerson(int accessUserPersonId);
        
        IList<AccessUserAsset> GetAllTreeListItemsByPerson(int accessUserPersonId);
        
        AccessUserAsset GetById(int id);

        AccessUserAsset GetByGlobalId(int globalId);

        AccessUserAsset GetListItemById(int id);

        AccessUserAsset GetByName(string assetName);

        int Count();

        /// <summary>
        /// The person links are also reachable from the other side through
        /// IAccessUserPersons.AssignAssets and RemoveAssignedAsset. Here the asset id always comes
        /// first.
        /// </summary>
        IList<AccessUserPerson> GetPersons(int accessUserAssetId);

        void AssignToPersons(int accessUserAssetId, int[] personsId);

        void RemoveAssignToPerson(int accessUserAssetId, int personId);

        /// <summary>
        /// Credential links have the same shape as person links: a read that returns entities, a
        /// bulk assign that takes an id array, and a removal of a single id.
        /// </summary>
        IList<AccessCredential> GetCredentials(int accessUserAssetId);

        void AssignToCredentials(int accessUserAssetId, int[] credentialsId);

        void RemoveAssignToCredential(int accessUserAssetId, int credentialId);

        IList<AccessUserAssetSnapshot> GetEntitySnapshots(int entityId);
    }
}
