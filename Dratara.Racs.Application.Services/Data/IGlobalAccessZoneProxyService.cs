/*
 * Declares storage calls for global access zones and their links to access points. Zones are read
 * all together, by communication server ID, or by their own ID, and are inserted, updated and
 * deleted as whole entities. Access points are attached and detached in batches through arrays of
 * IDs. Each link carries a GlobalAccessZonePointType, and GetPoints uses it to return only the
 * points of that type.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The global access zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IGlobalAccessZoneProxyService
    {
        void AssignToPoint(int globalAccessZoneId, int[] accessPointIds, GlobalAccessZonePointType pointType);

        void Delete(GlobalAccessZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<GlobalAccessZone> GetAll();

        IList<GlobalAccessZone> GetByCommunicationServerId(int communicationServerId);

        GlobalAccessZone GetById(int id);

        IList<AccessPoint> GetPoints(int globalAccessZoneId, GlobalAccessZonePointType pointType);

        int Insert(GlobalAccessZone entity);

        /// <summary>
        /// Takes the same three arguments as AssignToPoint: the zone ID, the array of point IDs and
        /// the point type.
        /// </summary>
        void RemoveAssignToPoint(int globalAccessZoneId, int[] accessPointIds, GlobalAccessZonePointType pointType);

        void Update(GlobalAccessZone orginal, GlobalAccessZone modified, bool clientWins);
    }
}
