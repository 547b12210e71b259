/*
 * Delegates access user person operations, including group listings, credential links and asset
 * links, to one injected proxy service. Most list, count and credential-read calls append
 * Guid.Empty as a trailing argument. Delete and RemoveAssignToCredential add fixed booleans
 * instead. Each result from the proxy is returned unchanged, and the service reference set in the
 * constructor is the only state.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessUserPersons : IAccessUserPersons
    {
        /// <summary>
        /// Never null after construction, because the constructor throws ArgumentNullException
        /// otherwise.
        /// </summary>
        private readonly IAccessUserPersonProxyService _service;

        public AccessUserPersons(IAccessUserPersonProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(AccessUserPerson entity)
        {
            return _service.Insert(entity);
        }

        public void Update(AccessUserPerson orginal, AccessUserPerson modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins, Guid.Empty);
        }

        public void Delete(AccessUserPerson entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The last argument is always true, so callers control only autoUnlinkRelatedObjects
            // and clientWins.
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins, true);
        }

        public IList<AccessUserPerson> GetAll()
        {
            return _service.GetAll(Guid.Empty);
        }

        public IList<AccessUserPerson> GetAllListItems()
        {
            return _service.GetAllListItems(Guid.Empty);
        }

        public IList<AccessUserPerson> GetAllListItemsByGroup(int accessUserGroupId)
        {
            return _service.GetAllListItemsByGroup(accessUserGroupId, Guid.Empty);
        }

        /// <summary>
        /// Takes an asset id rather than a person id; the proxy receives it with Guid.Empty and
        /// returns its list of persons.
        /// </summary>
        public IList<AccessUserPerson> GetAllListItemsWithoutAssetAssigns(int accessUserAssetId)
        {
            return _service.GetAllListItemsWithoutAssetAssigns(accessUserAssetId, Guid.Empty);
        }

        public IList<AccessUserPerson> GetAllUnassignedTreeListItems()
        {
            return _service.GetAllUnassignedTreeListItems(Guid.Empty);
        }

        public IList<AccessUserPerson> GetAllTreeListItemsByGroup(int accessUserGroupId)
        {
            return _service.GetAllTreeListItemsByGroup(accessUserGroupId, Guid.Empty);
        }

        public AccessUserPerson GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessUserPerson GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        /// <summary>
        /// Takes a person id but is forwarded like the other single-item lookups, with no Guid
        /// appended.
        /// </summary>
        public AccessUserPerson GetTreeListItemById(int accessUserPersonId)
        {
            return _service.GetTreeListItemById(accessUserPersonId);
        }

        public AccessUserPerson GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public int Count()
        {
            return _service.Count(Guid.Empty);
        }

        /// <summary>
        /// Unlike AssignToCredentials below, this read appends Guid.Empty; the assignment and
        /// removal calls pass only ids.
        /// </summary>
        public IList<AccessCredential> GetCredentials(int accessUserPersonId)
        {
            return _service.GetCredentials(accessUserPersonId, Guid.Empty);
        }

        public void AssignToCredentials(int accessUserPersonId, int[] credentialsId)
        {
            _service.AssignToCredentials(accessUserPersonId, credentialsId);
        }

        public void RemoveAssignToCredential(int accessUserPersonId, int credentialId)
        {
            // The fixed false third argument is not exposed, so every credential removal through
            // this wrapper uses it.
            _service.RemoveAssignToCredential(accessUserPersonId, credentialId, false);
        }

        /// <summary>
        /// Asset links are added as a batch of ids and removed one at a time with
        /// RemoveAssignedAsset; neither call appends a Guid.
        /// </summary>
        public void AssignAssets(int accessUserPersonId, int[] accessUserAssetIds)
        {
            _service.AssignAssets(accessUserPersonId, accessUserAssetIds);
        }

        public void RemoveAssignedAsset(int accessUserPersonId, int accessUserAssetId)
        {
            _service.RemoveAssignedAsset(accessUserPersonId, accessUserAssetId);
        }

        public IList<AccessUserPersonSnapshot> GetEntitySnapshots(int id)
        {
            return _service.GetEntitySnapshots(id);
        }
    }
}
