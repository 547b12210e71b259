/*
 * Keeps perimeter zones per communication server and three separate sets of access points per
 * zone: entry, exit and internal. Each set is stored as a named repository link on the zone. Every
 * read, assign and remove call picks its set by passing one of the three link names to GetLinked,
 * Link or Unlink.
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
    /// The perimeter zones of the communication servers, with the access points that lead into, out of and within them.
    /// </summary>
    public class PerimeterZonesService : DataService<PerimeterZone>, IPerimeterZoneProxyService
    {
        public PerimeterZonesService(IPerimeterZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// The link names choose which access point set a call touches. A typo here would address a
        /// different link than the matching Get and Assign methods.
        /// </summary>
        public const string EntryPoints = "EntryPoints";
        public const string ExitPoints = "ExitPoints";
        public const string InternalPoints = "InternalPoints";

        /// <summary>
        /// Returns what the repository's Find yields for zones whose CommunicationServerID equals
        /// the argument.
        /// </summary>
        public IList<PerimeterZone> GetByCommunicationServerId(int communicationServerId)
        {
            return Repository.Find(z => z.CommunicationServerID == communicationServerId);
        }

        /// <summary>
        /// Reads the access points linked to the zone under EntryPoints. The other two getters
        /// differ only in the link name.
        /// </summary>
        public IList<AccessPoint> GetEntryPoints(int perimeterZoneId)
        {
            return Repository.GetLinked<AccessPoint>(perimeterZoneId, EntryPoints);
        }

        public IList<AccessPoint> GetExitPoints(int perimeterZoneId)
        {
            return Repository.GetLinked<AccessPoint>(perimeterZoneId, ExitPoints);
        }

        public IList<AccessPoint> GetInternalPoints(int perimeterZoneId)
        {
            return Repository.GetLinked<AccessPoint>(perimeterZoneId, InternalPoints);
        }

        /// <summary>
        /// Only zone.ID and the whole ID array reach the repository's Link under EntryPoints. The
        /// zone's other fields are not used.
        /// </summary>
        public void AssignEntryPoints(PerimeterZone zone, int[] accessPointsId)
        {
            Repository.Link(zone.ID, EntryPoints, accessPointsId);
        }

        public void AssignExitPoints(PerimeterZone zone, int[] accessPointsId)
        {
            Repository.Link(zone.ID, ExitPoints, accessPointsId);
        }

        public void AssignInternalPoints(PerimeterZone zone, int[] accessPointsId)
        {
            Repository.Link(zone.ID, InternalPoints, accessPointsId);
        }

        /// <summary>
        /// Unlink takes an array, so the single ID is wrapped in a one-element array. The exit and
        /// internal variants do the same.
        /// </summary>
        public void RemoveAssignedEntryPoint(PerimeterZone zone, int entryPointId)
        {
            Repository.Unlink(zone.ID, EntryPoints, new[] { entryPointId });
        }

        public void RemoveAssignedExitPoint(PerimeterZone zone, int exitPointId)
        {
            Repository.Unlink(zone.ID, ExitPoints, new[] { exitPointId });
        }

        public void RemoveAssignedInternalPoint(PerimeterZone zone, int internalPointId)
        {
            Repository.Unlink(zone.ID, InternalPoints, new[] { internalPointId });
        }
    }
}
