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
    /// The http settings of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IHttpSettingsProxyService
    {
        IList<HttpSettings> GetAll();

        HttpSettings GetById(int id);

        int Insert(HttpSettings entity);

        void Update(HttpSettings orginal, HttpSettings modified, bool clientWins);

        void Delete(HttpSettings entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
