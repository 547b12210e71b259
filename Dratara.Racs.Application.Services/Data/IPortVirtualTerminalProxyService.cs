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
    /// The port virtual terminals of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IPortVirtualTerminalProxyService
    {
        void Delete(PortVirtualTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        PortVirtualTerminal GetById(int id);

        PortVirtualTerminal GetListItemById(int id);

        IList<PortVirtualTerminal> GetByControllerId(int virtualControllerId);

        int Count(int id);

        IList<PortVirtualTerminal> GetAllListItems();

        int Insert(PortVirtualTerminal entity);

        void Update(PortVirtualTerminal orginal, PortVirtualTerminal modified, bool clientWins);
    }
}
