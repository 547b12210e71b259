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
    /// The kone group controller dops of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IKoneGroupControllerDopProxyService
    {
        int Count(int parentVirtualControllerId);

        IList<KoneGroupControllerDop> GetAll();

        IList<KoneGroupControllerDop> GetByControllerId(int virtualControllerId);

        KoneGroupControllerDop GetListItemById(int id);

        void Delete(KoneGroupControllerDop entity, bool autoUnlinkRelatedObjects, bool clientWins);

        KoneGroupControllerDop GetById(int id);

        int Insert(KoneGroupControllerDop entity);

        void Update(KoneGroupControllerDop original, KoneGroupControllerDop modified, bool clientWins);
    }
}
