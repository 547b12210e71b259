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
    /// The kone turnstile display of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IKoneTurnstileDisplayProxyService
    {
        int Count(int id);

        void Delete(KoneTurnstileDisplay entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<KoneTurnstileDisplay> GetAll();

        IList<KoneTurnstileDisplay> GetByControllerId(int currentId);

        KoneTurnstileDisplay GetById(int id);

        KoneTurnstileDisplay GetListItemById(int id);

        int Insert(KoneTurnstileDisplay entity);

        void Update(KoneTurnstileDisplay original, KoneTurnstileDisplay modified, bool clientWins);
    }
}
