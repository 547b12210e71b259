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
    /// The security scenario definitions of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ISecurityScenarioDefinitionProxyService
    {
        IList<SecurityScenarioDefinition> GetAll();

        SecurityScenarioDefinition GetById(int id);

        int Insert(SecurityScenarioDefinition entity);

        void Delete(SecurityScenarioDefinition entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
