/*
 * Exposes access-door records by handing each call straight to an injected proxy service and
 * returning its result unchanged. Besides full-entity reads, it forwards list-item reads, a lookup
 * of the doors filed under one access point, and snapshot reads for one door. What each of these
 * returns is left entirely to the service.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessDoors : IAccessDoors
    {
        #region Fields

        private readonly IAccessDoorProxyService _service;

        #endregion

        #region Constructors

        public AccessDoors(IAccessDoorProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            _service = service;
        }

        #endregion

        #region Public methods

        public int Insert(AccessDoor entity)
        {
            return _service.Insert(entity);
        }

        /// <summary>
        /// Both the original and the modified door come from the caller, and clientWins passes
        /// through untouched, so conflict handling is decided by the service.
        /// </summary>
        public void Update(AccessDoor orginal, AccessDoor modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins);
        }

        public void Delete(AccessDoor entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<AccessDoor> GetAll()
        {
            return _service.GetAll();
        }

        public IList<AccessDoor> GetAllListItems()
        {
            return _service.GetAllListItems();
        }

        /// <summary>
        /// The result is a list, so a caller must be ready for zero or many doors for one access
        /// point id.
        /// </summary>
        public IList<AccessDoor> GetByAccessPointId(int accessPointId)
        {
            return _service.GetByAccessPointId(accessPointId);
        }

        public AccessDoor GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessDoor GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public AccessDoor GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        public int Count()
        {
            return _service.Count();
        }

        public IList<AccessDoorSnapshot> GetEntitySnapshots(int entityId)
        {
            return _service.GetEntitySnapshots(entityId);
        }

        #endregion
    }
}
