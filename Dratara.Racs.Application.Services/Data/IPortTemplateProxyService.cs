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
    /// The port templates of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IPortTemplateProxyService
    {
        int Count(int factoryId);

        void Delete(PortTemplate entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<PortTemplate> GetByControllerId(int virtualControllerId);

        PortTemplate GetById(int id);

        PortTemplate GetListItemById(int id);

        IList<PortTemplate> GetAllListItems();

        int Insert(PortTemplate entity);

        void Update(PortTemplate orginal, PortTemplate modified, bool clientWins);
    }
}
