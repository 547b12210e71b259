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
    /// The kone group controller groups of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IKoneGroupControllerGroupProxyService
    {
        IList<KoneGroupControllerGroup> GetAll();

        int Count(int id);

        void Delete(KoneGroupControllerGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<KoneGroupControllerGroup> GetByControllerId(int virtualControllerId);

        KoneGroupControllerGroup GetById(Int32 id);

        KoneGroupControllerGroup GetListItemById(int id);

        int Insert(KoneGroupControllerGroup entity);

        void Update(KoneGroupControllerGroup original, KoneGroupControllerGroup modified, bool clientWins);

        /// <summary>
        /// The destination operating panels assigned to the group.
        /// </summary>
        IList<KoneGroupControllerDop> GetAssignedDops(int groupId);

        void AssignDops(int groupId, int[] dopIds);

        void RemoveAssignedDop(int groupId, int dopId);

        /// <summary>
        /// The turnstile displays assigned to the group.
        /// </summary>
        IList<KoneTurnstileDisplay> GetAssignedTurnstileDisplays(int groupId);

        void AssignTurnstileDisplays(int groupId, int[] turnstileDisplayIds);

        void RemoveAssignedTurnstileDisplay(int groupId, int turnstileDisplayId);

        /// <summary>
        /// The floors assigned to the group.
        /// </summary>
        IList<Floor> GetAssignedFloors(int groupId);

        void AssignFloors(int groupId, int[] floorIds);

        void RemoveAssignedFloor(int groupId, int floorId);
    }
}
