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
    /// The kone time zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IKoneTimeZoneProxyService
    {
        IList<KoneTimeZone> GetAll();

        int Count(int koneControllerId);

        void Delete(KoneTimeZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<KoneTimeZone> GetByControllerId(int virtualControllerId);

        KoneTimeZone GetById(int id);

        KoneTimeZone GetListItemById(int id);

        void Update(KoneTimeZone original, KoneTimeZone modified, bool clientWins);
    }
}
