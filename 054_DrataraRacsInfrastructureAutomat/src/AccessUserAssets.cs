/*
 * Forwards access user asset operations, including person and credential assignments, to one
 * injected proxy service. None of these calls pass a Guid. Instead, Delete and
 * RemoveAssignToCredential each add a fixed boolean that the caller cannot set. Results from the
 * proxy are returned as they come, and no state is kept besides the service reference.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessUserAssets : IAccessUserAssets
    {
        /// <summary>
        /// Null is refused in the constructor, so this field is always set when any method runs.
        /// </summary>
        private readonly IAccessUserAssetProxyService _service;

        public AccessUserAssets(IAccessUserAssetProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(AccessUserAsset entity)
        {
            return _service.Insert(entity);
        }

        public void Update(AccessUserAsset orginal, AccessUserAsset modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins);
        }

        public void Delete(AccessUserAsset entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The fourth argument is fixed to true, so every delete made through this wrapper uses
            // that setting; a caller needing the other value would have to call the proxy
            // directly.
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins, true);
        }

        public IList<AccessUserAsset> GetAll()
        {
            return _service.GetAll();
        }

        public IList<AccessUserAsset> GetAllListItems()
        {
            return _service.GetAllListItems();
        }

        /// <summary>
        /// Takes a person id and returns the proxy's list for it. The id is not validated here, so
        /// zero or negative ids reach the service as given.
        /// </summary>
        public IList<AccessUserAsset> GetAllListItemsNotAssignToSpecifiedPerson(int accessUserPersonId)
        {
            return _service.GetAllListItemsNotAssignToSpecifiedPerson(accessUserPersonId);
        }

        public IList<AccessUserAsset> GetAllListItemsByGroup(int accessUserGroupId)
        {
            return _service.GetAllListItemsByGroup(accessUserGroupId);
        }

        public IList<AccessUserAsset> GetAllListItemsByPerson(int accessUserPersonId)
        {
            return _service.GetAllListItemsByPerson(accessUserPersonId);
        }

        public IList<AccessUserAsset> GetAllTreeListItemsByPerson(int accessUserPersonId)
        {
            return _service.GetAllListItemsByPerson(accessUserPersonId);
        }

        public AccessUserAsset GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessUserAsset GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public AccessUserAsset GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        public AccessUserAsset GetByName(string assetName)
        {
            return _service.GetByName(assetName);
        }

        public int Count()
        {
            return _service.Count();
        }

        public IList<AccessUserPerson> GetPersons(int accessUserAssetId)
        {
            return _service.GetPersons(accessUserAssetId);
        }

        /// <summary>
        /// Assigns several persons in one call by passing the id array through untouched; a null or
        /// empty array is not checked before the proxy sees it.
        /// </summary>
        public void AssignToPersons(int accessUserAssetId, int[] personsId)
        {
            _service.AssignToPersons(accessUserAssetId, personsId);
        }

        public void RemoveAssignToPerson(int accessUserAssetId, int personId)
        {
            _service.RemoveAssignToPerson(accessUserAssetId, personId);
        }

        public IList<AccessCredential> GetCredentials(int accessUserAssetId)
        {
            return _service.GetCredentials(accessUserAssetId);
        }

        public void AssignToCredentials(int accessUserAssetId, int[] credentialsId)
        {
            _service.AssignToCredentials(accessUserAssetId, credentialsId);
        }

        public void RemoveAssignToCredential(int accessUserAssetId, int credentialId)
        {
            // A fixed false is sent as the third argument, so a credential removal made here never
            // uses the true setting.
            _service.RemoveAssignToCredential(accessUserAssetId, credentialId, false);
        }

        public IList<AccessUserAssetSnapshot> GetEntitySnapshots(int id)
        {
            return _service.GetEntitySnapshots(id);
        }
    }
}
