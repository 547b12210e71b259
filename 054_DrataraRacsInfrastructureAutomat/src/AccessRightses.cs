/*
 * Wraps one access-rights proxy service and forwards each create, read, update, delete, count and
 * snapshot call to it, returning its result unchanged. Calls whose proxy signature takes a
 * trailing Guid get Guid.Empty. Lookups by id, the access rule queries and snapshots pass only the
 * caller's arguments. The only state is the service reference fixed at construction.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessRightses : IAccessRightses
    {
        /// <summary>
        /// Assigned once in the constructor, which rejects null, so every method may use it
        /// directly.
        /// </summary>
        private readonly IAccessRightsProxyService _service;

        public AccessRightses(IAccessRightsProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(AccessRights entity)
        {
            return _service.Insert(entity);
        }

        /// <summary>
        /// The caller chooses only clientWins and the two entities; the Guid argument is always
        /// Guid.Empty here.
        /// </summary>
        public void Update(AccessRights orginal, AccessRights modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins, Guid.Empty);
        }

        public void Delete(AccessRights entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<AccessRights> GetAll()
        {
            return _service.GetAll(Guid.Empty);
        }

        public IList<AccessRights> GetAllListItems()
        {
            return _service.GetAllListItems(Guid.Empty);
        }

        public IList<AccessRights> GetAllUnassignedListItems()
        {
            return _service.GetAllUnassignedListItems(Guid.Empty);
        }

        public AccessRights GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessRights GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public AccessRights GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        /// <summary>
        /// The rule lookups take either an access rule id or an access rights id and hand back
        /// exactly the object or list the proxy returns. This wrapper does no filtering of its own.
        /// </summary>
        public AccessRule GetAccessRuleById(int accessRuleId)
        {
            return _service.GetAccessRuleById(accessRuleId);
        }

        public IList<AccessRule> GetPositiveAccessRules(int accessRightsId)
        {
            return _service.GetPositiveAccessRules(accessRightsId);
        }

        public IList<AccessRule> GetNegativeAccessRules(int accessRightsId)
        {
            return _service.GetNegativeAccessRules(accessRightsId);
        }

        public int Count()
        {
            return _service.Count(Guid.Empty);
        }

        public IList<AccessRightsSnapshot> GetEntitySnapshots(int entityId)
        {
            return _service.GetEntitySnapshots(entityId);
        }
    }
}
