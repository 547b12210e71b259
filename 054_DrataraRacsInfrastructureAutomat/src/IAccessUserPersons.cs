/*
 * Declares the person operations reached through IDatabase.AccessUserPersons. It adds list and
 * tree reads filtered by group or by asset, plus management of links to credentials and to assets.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessUserPersons
    {
        int Insert(AccessUserPerson entity);

        void Update(AccessUserPerson orginal, AccessUserPerson modified, bool clientWins);

        void Delete(AccessUserPerson entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessUserPerson> GetAll();

        IList<AccessUserPerson> GetAllListItems();

        IList<AccessUserPerson> GetAllListItemsByGroup(int accessUserGroupId);

        IList<AccessUserPerson> GetAllListItemsWithoutAssetAssigns(int accessUserAssetId);

        IList<AccessUserPerson> GetAllUnassignedTreeListItems();

        IList<AccessUserPerson> GetAllTreeListItemsByGroup(int accessUserGroupId);

        AccessUserPerson GetById(int id);

        AccessUserPerson GetByGlobalId(int globalId);

        AccessUserPerson GetListItemById(int id);

        AccessUserPerson GetTreeListItemById(int accessUserPersonId);

        int Count();

        /// <summary>
        /// The credential read and link methods take the person id first, then one or more
        /// credential ids.
        /// </summary>
        IList<AccessCredential> GetCredentials(int accessUserPersonId);

        void AssignToCredentials(int accessUserPersonId, int[] credentialsId);

        void RemoveAssignToCredential(int accessUserPersonId, int credentialId);
        
        /// <summary>
        /// Mirrors IAccessUserAssets.AssignToPersons from the person side: one person id with an
        /// array of asset ids. RemoveAssignedAsset drops a single person and asset pair.
        /// </summary>
        void AssignAssets(int accessUserPersonId, int[] accessUserAssetIds);

        void RemoveAssignedAsset(int accessUserPersonId, int accessUserAssetId);

        IList<AccessUserPersonSnapshot> GetEntitySnapshots(int entityId);
    }
}
