/*
 * Serves the asset return control zones of a communication server and their many-to-many links to
 * access points, assets and persons. Each link set is named by one of three string constants that
 * go to the repository's GetLinked, Link and Unlink, so a getter and its assign and remove methods
 * must use the same constant.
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
    /// The asset return control zones of the communication servers: the points where assets must be returned, the assets controlled and the persons exempted.
    /// </summary>
    public class AssetReturnControlZonesService : DataService<AssetReturnControlZone>, IAssetReturnControlZoneProxyService
    {
        public AssetReturnControlZonesService(IAssetReturnControlZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Public names of the three link sets, shared by every call below that reads or changes
        /// links.
        /// </summary>
        public const string Points = "Points";
        public const string Assets = "Assets";
        public const string Persons = "Persons";

        public IList<AssetReturnControlZone> GetByCommunicationServerId(int communicationServerId)
        {
            // Unlike the access and alarm zone lookups, no template filter is applied.
            return Repository.Find(z => z.CommunicationServerID == communicationServerId);
        }

        public IList<AccessPoint> GetPoints(int assetReturnControlZoneId)
        {
            // GetLinked returns the linked rows typed as access points for the Points set.
            return Repository.GetLinked<AccessPoint>(assetReturnControlZoneId, Points);
        }

        public IList<AccessUserAsset> GetAssets(int id)
        {
            return Repository.GetLinked<AccessUserAsset>(id, Assets);
        }

        public IList<AccessUserPerson> GetPersons(int assetReturnControlZoneId)
        {
            return Repository.GetLinked<AccessUserPerson>(assetReturnControlZoneId, Persons);
        }

        public void AssignToPoints(int zoneId, int[] ids)
        {
            // Links the zone to each ID in the array; RemoveAssignToPoints undoes this with Unlink
            // on the same set.
            Repository.Link(zoneId, Points, ids);
        }

        public void RemoveAssignToPoints(int zoneId, int[] ids)
        {
            Repository.Unlink(zoneId, Points, ids);
        }

        public void AssignToAssets(int id, int[] ids)
        {
            Repository.Link(id, Assets, ids);
        }

        public void AssignToPersons(int returnCtrlZoneId, int[] ids)
        {
            // Persons use their own set, separate from assets, though both link by ID arrays the
            // same way.
            Repository.Link(returnCtrlZoneId, Persons, ids);
        }

        public void RemoveAssignToAssets(int id, int[] ids)
        {
            Repository.Unlink(id, Assets, ids);
        }

        public void RemoveAssignToPersons(int returnCtrlZoneId, int[] ids)
        {
            Repository.Unlink(returnCtrlZoneId, Persons, ids);
        }
    }
}
