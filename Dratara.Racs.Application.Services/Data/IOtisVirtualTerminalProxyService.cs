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
    /// The otis virtual terminals of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IOtisVirtualTerminalProxyService
    {
        IList<OtisVirtualTerminal> GetAll();

        int Count(int id);

        void Delete(OtisVirtualTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<OtisVirtualTerminal> GetByControllerId(int virtualControllerId);

        OtisVirtualTerminal GetById(int dataId);

        OtisVirtualTerminal GetListItemById(int id);

        int Insert(OtisVirtualTerminal entity);

        void Update(OtisVirtualTerminal orginal, OtisVirtualTerminal modified, bool clientWins);
    }
}
