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
    /// The port master groups of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IPortMasterGroupProxyService
    {
        void Delete(PortMasterGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<PortMasterGroup> GetByControllerId(int virtualControllerId);

        PortMasterGroup GetById(int id);

        PortMasterGroup GetListItemById(int id);

        int Count(int id);

        IList<PortMasterGroup> GetAllListItems();

        int Insert(PortMasterGroup entity);

        void Update(PortMasterGroup orginal, PortMasterGroup modified, bool clientWins);
    }
}
