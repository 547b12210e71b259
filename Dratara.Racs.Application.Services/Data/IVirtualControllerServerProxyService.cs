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
    /// The virtual controller servers of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IVirtualControllerServerProxyService
    {
        void Delete(VirtualControllerServer entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<VirtualControllerServer> GetAll();

        IList<VirtualControllerServer> GetByCommunicationServerId(int id);

        VirtualControllerServer GetById(int virtualControllerServerId);

        int Insert(VirtualControllerServer entity);

        void Update(VirtualControllerServer orginal, VirtualControllerServer modified, bool clientWins);
    }
}
