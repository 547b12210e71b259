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
    /// The elevator lifts of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IElevatorLiftProxyService
    {
        IList<ElevatorLift> GetAll();

        int Count(int parentVirtualControllerId);

        void Delete(ElevatorLift entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<ElevatorLift> GetAllByVirtualControllerId(int virtualControllerId);

        ElevatorLift GetById(int id);

        ElevatorLift GetListItemById(int id);

        int Insert(ElevatorLift entity);

        void Update(ElevatorLift orginal, ElevatorLift modified, bool clientWins);
    }
}
