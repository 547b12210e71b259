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
    /// The communication servers of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICommunicationServerProxyService
    {
        int Count();

        void Delete(CommunicationServer entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<CommunicationServer> GetAll();

        CommunicationServer GetById(int id);

        int Insert(CommunicationServer entity);

        void Update(CommunicationServer orginal, CommunicationServer modified, bool clientWins);
    }
}
