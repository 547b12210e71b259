/*
 * Exposes access point data operations by forwarding every call to one injected proxy service and
 * returning its result unchanged. Where the proxy takes an extra Guid, the wrapper supplies
 * Guid.Empty, so callers never choose it. The only state is the service reference set once in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessPoints : IAccessPoints
    {
        /// <summary>
        /// Set only in the constructor, which throws on null, so the methods below call it without
        /// checks.
        /// </summary>
        private readonly IAccessPointProxyService _service;

        public AccessPoints(IAccessPointProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(AccessPoint entity)
        {
            return _service.Insert(entity);
        }

        /// <summary>
        /// The caller chooses only clientWins and the two entities; the trailing Guid is always
        /// Guid.Empty.
        /// </summary>
        public void Update(AccessPoint orginal, AccessPoint modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins, Guid.Empty);
        }

        public void Delete(AccessPoint entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<AccessPoint> GetAll()
        {
            return _service.GetAll(Guid.Empty);
        }

        public IList<AccessPoint> GetAllListItems()
        {
            return _service.GetAllListItems(Guid.Empty);
        }

        /// <summary>
        /// The entry-zone query maps to the proxy's GetAvailableEntryPoints for the given zone id,
        /// with Guid.Empty appended; the exit-zone query below follows the same pattern with
        /// GetAvailableExitPoints.
        /// </summary>
        public IList<AccessPoint> GetAllListItemsWithoutEntryZoneAssign(int accessZoneId)
        {
            return _service.GetAvailableEntryPoints(accessZoneId, Guid.Empty);
        }

        public IList<AccessPoint> GetAllListItemsWithoutExitZoneAssign(int accessZoneId)
        {
            return _service.GetAvailableExitPoints(accessZoneId, Guid.Empty);
        }

        public AccessPoint GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessPoint GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public AccessPoint GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        public int Count()
        {
            return _service.Count(Guid.Empty);
        }

        /// <summary>
        /// Reads accessPoint.ID before calling the proxy, so a null accessPoint throws
        /// NullReferenceException here rather than reaching the service; only the entity's ID is
        /// sent, not the entity itself.
        /// </summary>
        public void AssignAccessDoors(AccessPoint accessPoint, int[] accessDoorsId)
        {
            _service.AssignAccessDoors(accessPoint.ID, accessDoorsId);
        }

        public IList<AccessPointSnapshot> GetEntitySnapshots(int entityId)
        {
            return _service.GetEntitySnapshots(entityId);
        }
    }
}
