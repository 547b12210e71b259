using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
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

        void Update(SecurityScenarioDefinition original, SecurityScenarioDefinition modified, bool clientWins);

        void Delete(SecurityScenarioDefinition entity, bool autoUnlinkRelatedObjects, bool clientWins);

        /// <summary>
        /// The events that start the definition, each with its event.
        /// </summary>
        IList<SecurityScenarioDefinitionEvent> GetAssignedEvents(int definitionId);

        void AssignEvents(int definitionId, int[] eventCodes);

        void RemoveAssignedEvent(int definitionId, int eventCode);

        /// <summary>
        /// The communication servers assigned to the definition.
        /// </summary>
        IList<CommunicationServer> GetAssignedCommunicationServers(int definitionId);

        void AssignCommunicationServers(int definitionId, int[] communicationServerIds);

        void RemoveAssignedCommunicationServer(int definitionId, int communicationServerId);

        /// <summary>
        /// The steps of the definition.
        /// </summary>
        IList<SecurityScenarioDefinitionStep> GetSteps(int definitionId);

        SecurityScenarioDefinitionStep GetStepById(int id);

        int AddStep(int definitionId, SecurityScenarioDefinitionStep step);

        void UpdateStep(SecurityScenarioDefinitionStep original, SecurityScenarioDefinitionStep modified, bool clientWins);

        void RemoveStep(int id);

        /// <summary>
        /// The scenario run for the alarm, or null when none was opened.
        /// </summary>
        SecurityScenario GetExecution(int alarmId);

        /// <summary>
        /// Stores the scenario run (a new one gets its ID).
        /// </summary>
        void SaveExecution(SecurityScenario execution);
    }
}
