/*
 * Gives access to access user groups, their tree listings and their credential assignments by
 * delegating each call to one injected proxy service. The proxy methods here take no Guid and no
 * added flags. Every argument therefore comes straight from the caller, and every result goes
 * straight back. The service reference set in the constructor is the only state.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessUserGroups : IAccessUserGroups
    {
        /// <summary>
        /// Checked for null once in the constructor, so the methods use it without guarding.
        /// </summary>
        private readonly IAccessUserGroupProxyService _service;

        public AccessUserGroups(IAccessUserGroupProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(AccessUserGroup entity)
        {
            return _service.Insert(entity);
        }

        /// <summary>
        /// Forwarded with exactly the caller's three arguments; no Guid is appended here.
        /// </summary>
        public void Update(AccessUserGroup orginal, AccessUserGroup modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins);
        }

        public void Delete(AccessUserGroup entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<AccessUserGroup> GetAll()
        {
            return _service.GetAll();
        }

        public IList<AccessUserGroup> GetAllListItems()
        {
            return _service.GetAllListItems();
        }

        public IList<AccessUserGroup> GetAllListItemsByGroup(int accessUserGroupId)
        {
            return _service.GetAllListItemsByGroup(accessUserGroupId);
        }

        public IList<AccessUserGroup> GetAllTreeListItemsByGroup(int accessUserGroupId)
        {
            return _service.GetAllTreeListItemsByGroup(accessUserGroupId);
        }

        public IList<AccessUserGroup> GetAllRootTreeListItems()
        {
            return _service.GetAllRootTreeListItems();
        }

        /// <summary>
        /// The given id is passed to the proxy, which decides which groups qualify; this wrapper
        /// does no filtering of its own.
        /// </summary>
        public IList<AccessUserGroup> GetAllThatCanBeParentOf(int accessUserGroupId)
        {
            return _service.GetAllThatCanBeParentOf(accessUserGroupId);
        }

        public AccessUserGroup GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessUserGroup GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public AccessUserGroup GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        public AccessUserGroup GetTreeListItemById(int id)
        {
            return _service.GetTreeListItemById(id);
        }

        /// <summary>
        /// Looks up by group name. The string reaches the proxy as given, so null or empty names
        /// are not rejected here.
        /// </summary>
        public AccessUserGroup GetByGroupName(string groupName)
        {
            return _service.GetByGroupName(groupName);
        }

        public int Count()
        {
            return _service.Count();
        }

        public IList<AccessCredential> GetCredentials(int accessUserGroupId)
        {
            return _service.GetCredentials(accessUserGroupId);
        }

        /// <summary>
        /// Several credentials are assigned in one call from the id array. Removal goes one
        /// credential at a time through RemoveAssignToCredential below.
        /// </summary>
        public void AssignToCredentials(int accessUserGroupId, int[] credentialsId)
        {
            _service.AssignToCredentials(accessUserGroupId, credentialsId);
        }

        public void RemoveAssignToCredential(int accessUserGroupId, int credentialId)
        {
            _service.RemoveAssignToCredential(accessUserGroupId, credentialId);
        }

        public IList<AccessUserGroupSnapshot> GetEntitySnapshots(int id)
        {
            return _service.GetEntitySnapshots(id);
        }
    }
}
