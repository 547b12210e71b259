/*
 * Gives access to the visit zones of the communication servers and to the access points linked to
 * each zone as entries or exits. Zone queries filter the repository on the server ID. Point
 * queries, assignments and removals go to the repository's link methods under a relation name
 * taken from the public constants. Assign and Remove read only the zone's ID from the passed zone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The visit zones of the communication servers, with the access points that lead into and out of them.
    /// </summary>
    public class VisitZonesService : DataService<VisitZone>, IVisitZoneProxyService
    {
        /// <summary>
        /// Unlike the simpler services, it also hands a data context factory to the base
        /// constructor.
        /// </summary>
        public VisitZonesService(IVisitZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Relation name under which a zone's entry points are linked, read and assigned.
        /// </summary>
        public const string EntryPoints = "EntryPoints";
        /// <summary>
        /// Relation name for a zone's exit points, used in the same way as EntryPoints.
        /// </summary>
        public const string ExitPoints = "ExitPoints";
        public const string InternalPoints = "InternalPoints";

        public IList<VisitZone> GetByCommunicationServerId(int communicationServerId)
        {
            // The filter compares the zone's CommunicationServerID with the given ID.
            return Repository.Find(z => z.CommunicationServerID == communicationServerId);
        }

        public IList<AccessPoint> GetEntryPoints(int visitZoneId)
        {
            // Reads only the EntryPoints relation, so the exit points are not returned here.
            return Repository.GetLinked<AccessPoint>(visitZoneId, EntryPoints);
        }

        public IList<AccessPoint> GetExitPoints(int visitZoneId)
        {
            return Repository.GetLinked<AccessPoint>(visitZoneId, ExitPoints);
        }

        /// <summary>
        /// The array goes unchanged to the repository's Link, with the zone's ID and the
        /// EntryPoints relation.
        /// </summary>
        public void AssignEntryPoints(VisitZone visitZone, int[] accessPointsId)
        {
            Repository.Link(visitZone.ID, EntryPoints, accessPointsId);
        }

        public void AssignExitPoints(VisitZone visitZone, int[] accessPointsId)
        {
            Repository.Link(visitZone.ID, ExitPoints, accessPointsId);
        }

        /// <summary>
        /// Takes the point off the zone, as an entry or an exit.
        /// </summary>
        public void RemoveAssignedPoint(VisitZone visitZone, int pointId)
        {
            // Both relations are unlinked, entries first and then exits, so the point leaves the
            // zone whichever role it had.
            Repository.Unlink(visitZone.ID, EntryPoints, new[] { pointId });
            Repository.Unlink(visitZone.ID, ExitPoints, new[] { pointId });
        }
    }
}
