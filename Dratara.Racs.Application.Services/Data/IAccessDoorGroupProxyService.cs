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
    /// The access door groups of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessDoorGroupProxyService
    {
        int Count(int accessControllerId);

        void Delete(AccessDoorGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessDoorGroup> GetAll();

        IList<AccessDoorGroup> GetAllListItems();

        IList<AccessDoorGroup> GetAllRootItems(int id);

        IList<AccessDoorGroup> GetByGroup(int id);

        AccessDoorGroup GetById(int id);

        AccessDoorGroup GetByName(string name);

        AccessDoorGroup GetListItemById(int id);

        int Insert(AccessDoorGroup entity);

        void Update(AccessDoorGroup orginal, AccessDoorGroup modified, bool clientWins);
    }
}
