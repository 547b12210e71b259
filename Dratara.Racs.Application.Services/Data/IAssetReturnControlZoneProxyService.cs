/*
 * Declares the operations on asset return control zones: insert, update, delete and reads by id,
 * by communication server and as list items. The zones also link to three kinds of object (assets,
 * persons and access points). Each link kind is kept by a pair of batch methods that take a zone
 * id and an array of ids, and is read back as entities through GetAssets, GetPersons and
 * GetPoints.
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
    /// The asset return control zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAssetReturnControlZoneProxyService
    {
        /// <summary>
        /// Each Assign method and its RemoveAssign counterpart take the same pair, the zone id
        /// first and the related ids second, so one id array can drive either method.
        /// </summary>
        void AssignToAssets(int id, int[] ids);

        void AssignToPersons(int returnCtrlZoneId, int[] ids);

        void AssignToPoints(int zoneId, int[] ids);

        void Delete(AssetReturnControlZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AssetReturnControlZone> GetAllListItems();

        IList<AccessUserAsset> GetAssets(int id);

        IList<AssetReturnControlZone> GetByCommunicationServerId(int id);

        AssetReturnControlZone GetById(int id);

        IList<AccessUserPerson> GetPersons(int assetReturnControlZoneId);

        IList<AccessPoint> GetPoints(int assetReturnControlZoneId);

        void RemoveAssignToAssets(int id, int[] ids);

        void RemoveAssignToPersons(int returnCtrlZoneId, int[] ids);

        int Insert(AssetReturnControlZone entity);

        void RemoveAssignToPoints(int zoneId, int[] ids);

        void Update(AssetReturnControlZone orginal, AssetReturnControlZone modified, bool clientWins);
    }
}
