/*
 * Serves global access zones, which belong to a communication server, and manages their links to
 * access points, with one relation per point type. GetPoints, AssignToPoint and
 * RemoveAssignToPoint each build the relation name with Points. They pass it to the repository's
 * generic GetLinked, Link and Unlink. Reading, assigning and removing therefore touch the same
 * links only when called with the same point type.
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
    /// The global access zones of the communication servers (spanning controllers), with their points of each kind.
    /// </summary>
    public class GlobalAccessZonesService : DataService<GlobalAccessZone>, IGlobalAccessZoneProxyService
    {
        /// <summary>
        /// Passes the data context factory to the base along with the repository and the permission
        /// collaborators.
        /// </summary>
        public GlobalAccessZonesService(IGlobalAccessZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<GlobalAccessZone> GetByCommunicationServerId(int communicationServerId)
        {
            // Returns the repository's list for the server as it comes, with no ordering applied.
            return Repository.Find(z => z.CommunicationServerID == communicationServerId);
        }

        public IList<AccessPoint> GetPoints(int globalAccessZoneId, GlobalAccessZonePointType pointType)
        {
            // The point type picks which relation is read, so points linked under another type are
            // not returned.
            return Repository.GetLinked<AccessPoint>(globalAccessZoneId, Points(pointType));
        }

        public void AssignToPoint(int globalAccessZoneId, int[] accessPointIds, GlobalAccessZonePointType pointType)
        {
            // Links every given point ID to the zone under the relation for pointType. Passing the
            // same pointType is needed later to read or remove those links.
            Repository.Link(globalAccessZoneId, Points(pointType), accessPointIds);
        }

        public void RemoveAssignToPoint(int globalAccessZoneId, int[] accessPointIds, GlobalAccessZonePointType pointType)
        {
            // Unlinks only within the relation for pointType, so links made under a different type
            // stay in place.
            Repository.Unlink(globalAccessZoneId, Points(pointType), accessPointIds);
        }

        /// <summary>
        /// The relation, kept by the zone, to its points of the kind.
        /// </summary>
        public static string Points(GlobalAccessZonePointType pointType)
        {
            // Concatenates the enum's string form, so a member named X yields "PointsX". Renaming
            // an enum member changes the relation name the repository receives.
            return "Points" + pointType;
        }
    }
}
