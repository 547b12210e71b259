/*
 * Declares the calls for perimeter zones and the three sets of access points linked to each zone:
 * entry, exit and internal points. Assigning takes the zone with an array of access point IDs.
 * Reading takes the zone's ID and returns AccessPoint lists. Removing takes the zone with the ID
 * of one point.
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
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The perimeter zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IPerimeterZoneProxyService
    {
        /// <summary>
        /// Several points can be linked in one call, while the RemoveAssigned calls below drop them
        /// one at a time.
        /// </summary>
        void AssignEntryPoints(PerimeterZone perimeterZone, int[] accessPointsId);

        void AssignExitPoints(PerimeterZone perimeterZone, int[] accessPointsId);

        void AssignInternalPoints(PerimeterZone perimeterZone, int[] accessPointsId);

        IList<PerimeterZone> GetAll();

        /// <summary>
        /// Takes no ID and returns a single zone, unlike the other getters here.
        /// </summary>
        PerimeterZone GetTemplate();

        int Insert(PerimeterZone entity);

        void Update(PerimeterZone orginal, PerimeterZone modified, bool clientWins);

        void Delete(PerimeterZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<PerimeterZone> GetByCommunicationServerId(int id);

        PerimeterZone GetById(int perimeterZoneId);

        IList<AccessPoint> GetEntryPoints(int perimeterZoneId);

        IList<AccessPoint> GetExitPoints(int perimeterZoneId);

        IList<AccessPoint> GetInternalPoints(int perimeterZoneId);

        void RemoveAssignedEntryPoint(PerimeterZone perimeterZone, int entryPointId);

        void RemoveAssignedExitPoint(PerimeterZone perimeterZone, int exitPointId);

        void RemoveAssignedInternalPoint(PerimeterZone perimeterZone, int internalPointId);
    }
}
