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
    /// The hire virtual terminals of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IHireVirtualTerminalProxyService
    {
        int Count(int id);

        void Delete(HireVirtualTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<HireVirtualTerminal> GetAll();

        IList<HireVirtualTerminal> GetByControllerId(int virtualControllerId);

        HireVirtualTerminal GetById(int id);

        HireVirtualTerminal GetListItemById(int id);

        int Insert(HireVirtualTerminal entity);

        void Update(HireVirtualTerminal orginal, HireVirtualTerminal modified, bool clientWins);
    }
}
