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
    /// The kone group controller groups of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IKoneGroupControllerGroupProxyService
    {
        IList<KoneGroupControllerGroup> GetAll();

        int Count(int id);

        void Delete(KoneGroupControllerGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<KoneGroupControllerGroup> GetByControllerId(int virtualControllerId);

        KoneGroupControllerGroup GetById(Int32 id);

        KoneGroupControllerGroup GetListItemById(int id);

        int Insert(KoneGroupControllerGroup entity);

        void Update(KoneGroupControllerGroup original, KoneGroupControllerGroup modified, bool clientWins);
    }
}
