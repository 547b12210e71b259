/*
 * Forwards access zone operations to one injected proxy service, including the entry and exit
 * access points linked to a zone. Reads that the proxy accepts with a Guid get Guid.Empty. The
 * assign and remove calls instead pass the whole AccessZone object together with access point ids.
 * Results are returned unchanged, and nothing is cached.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessZones : IAccessZones
    {
        /// <summary>
        /// Set once and never null, since the constructor throws on a null service.
        /// </summary>
        private readonly IAccessZoneProxyService _service;

        public AccessZones(IAccessZoneProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(AccessZone entity)
        {
            return _service.Insert(entity);
        }

        public void Update(AccessZone orginal, AccessZone modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins, Guid.Empty);
        }

        /// <summary>
        /// clientWins defaults to false when omitted, so a two-argument call forwards false to the
        /// proxy.
        /// </summary>
        public void Delete(AccessZone entity, bool autoUnlinkRelatedObjects, bool clientWins = false)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<AccessZone> GetAll()
        {
            return _service.GetAll(Guid.Empty);
        }

        public IList<AccessZone> GetAllListItems()
        {
            return _service.GetAllListItems(Guid.Empty);
        }

        public IList<AccessZone> GetAllTreeListItems()
        {
            return _service.GetAllTreeListItems(Guid.Empty);
        }

        public AccessZone GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessZone GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public AccessZone GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        public AccessZone GetTreeListItemById(int id)
        {
            return _service.GetTreeListItemById(id);
        }

        public int Count()
        {
            return _service.Count(Guid.Empty);
        }

        public IList<AccessPoint> GetEntryPoints(int accessZoneId)
        {
            return _service.GetEntryPoints(accessZoneId, Guid.Empty);
        }

        /// <summary>
        /// Receives the zone entity, not just its id, and sends it to the proxy unchanged together
        /// with the array of access point ids. The matching RemoveAssignedEntryPoint removes one
        /// point at a time.
        /// </summary>
        public void AssignEntryPoints(AccessZone accessZone, int[] accessPointsId)
        {
            _service.AssignEntryPoints(accessZone, accessPointsId);
        }

        public void RemoveAssignedEntryPoint(AccessZone accessZone, int accessPointId)
        {
            _service.RemoveAssignedEntryPoint(accessZone, accessPointId);
        }

        public IList<AccessPoint> GetExitPoints(int accessZoneId)
        {
            return _service.GetExitPoints(accessZoneId, Guid.Empty);
        }

        /// <summary>
        /// Mirrors the entry-point pair above for exit points, with the same argument shapes.
        /// </summary>
        public void AssignExitPoints(AccessZone accessZone, int[] accessPointsId)
        {
            _service.AssignExitPoints(accessZone, accessPointsId);
        }

        public void RemoveAssignedExitPoint(AccessZone accessZone, int accessPointId)
        {
            _service.RemoveAssignedExitPoint(accessZone, accessPointId);
        }

        /// <summary>
        /// Returns the single list the proxy produces for both kinds. Any merging or de-duplication
        /// of a point that is both entry and exit is left to the proxy.
        /// </summary>
        public IList<AccessPoint> GetEntryAndExitPoints(int accessZoneId)
        {
            return _service.GetEntryAndExitPoints(accessZoneId, Guid.Empty);
        }

        public IList<AccessZoneSnapshot> GetEntitySnapshots(int entityId)
        {
            return _service.GetEntitySnapshots(entityId);
        }
    }
}
