/*
 * Declares the visit zone operations reached through the server proxy: the zone itself, counting,
 * an organization access-level check, and its entry and exit access points.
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
    /// The visit zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IVisitZoneProxyService
    {
        /// <summary>
        /// Entry and exit points are assigned as arrays of access point IDs against the whole
        /// VisitZone, but read back by zone ID through GetEntryPoints and GetExitPoints.
        /// </summary>
        void AssignEntryPoints(VisitZone visitZone, int[] accessPointsId);

        void AssignExitPoints(VisitZone visitZone, int[] accessPointsId);

        int Count();

        void Delete(VisitZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<VisitZone> GetAllListItems();

        IList<VisitZone> GetByCommunicationServerId(int communicationServerId);

        VisitZone GetById(int id);

        IList<AccessPoint> GetEntryPoints(int visitZoneId);

        IList<AccessPoint> GetExitPoints(int visitZoneId);

        bool HasOrganizationSufficientAccessLevel(int organizationId, int visitZoneId);

        int Insert(VisitZone entity);

        /// <summary>
        /// One removal covers both sides: it takes only the point ID, not whether it was an entry
        /// or an exit point.
        /// </summary>
        void RemoveAssignedPoint(VisitZone visitZone, int pointId);

        void Update(VisitZone orginal, VisitZone modified, bool clientWins);
    }
}
