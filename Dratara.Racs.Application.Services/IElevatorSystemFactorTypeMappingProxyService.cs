using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// The elevator system factor type mappings of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IElevatorSystemFactorTypeMappingProxyService
    {
        int Count(int virtualControllerId);

        void Delete(ElevatorSystemFactorTypeMapping entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<ElevatorSystemFactorTypeMapping> GetAllByVirtualControllerId(int virtualControllerId);

        ElevatorSystemFactorTypeMapping GetById(int factorId);

        ElevatorSystemFactorTypeMapping GetListItemById(int id);
    }
}
