/*
 * Manages security scenario definitions through the DataService base, along with the links and
 * parts that hang off them. Events and communication servers are many-to-many links that the
 * repository handles under link names kept in constants. Events are addressed by their codes,
 * which are turned into event IDs before linking. Steps are part rows keyed by the definition's
 * ID. Executions are SecurityScenario rows looked up by alarm and saved as a trimmed copy.
 */
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The security scenario definition objects, with the events that start them, their communication servers and steps.
    /// </summary>
    public class SecurityScenarioDefinitionService : DataService<SecurityScenarioDefinition>, ISecurityScenarioDefinitionProxyService
    {
        public SecurityScenarioDefinitionService(ISecurityScenarioDefinitionsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Link names passed to the repository's GetLinked, Link and Unlink, and the column that
        /// ties a step row to its definition.
        /// </summary>
        private const string Events = "Events";
        private const string CommunicationServers = "CommunicationServers";
        private const string StepOwner = "SecurityScenarioDefinitionID";

        public IList<SecurityScenarioDefinitionEvent> GetAssignedEvents(int definitionId)
        {
            // Each linked event is wrapped in a SecurityScenarioDefinitionEvent that carries the
            // definition ID, the event's code and the event itself.
            return Repository.GetLinked<Event>(definitionId, Events)
                .Select(e => new SecurityScenarioDefinitionEvent { ScenarioDefinitionID = definitionId, EventCode = e.Code, Event = e }).ToList();
        }

        /// <summary>
        /// The IDs of the events of the codes.
        /// </summary>
        private IEnumerable<int> EventIds(int[] eventCodes)
        {
            // Codes that match no event add no ID, so unknown codes are dropped rather than
            // rejected, and an empty array gives no IDs.
            return Store<Event>().Find(e => eventCodes.Contains(e.Code)).Select(e => e.ID);
        }

        public void AssignEvents(int definitionId, int[] eventCodes)
        {
            Repository.Link(definitionId, Events, EventIds(eventCodes));
        }

        public void RemoveAssignedEvent(int definitionId, int eventCode)
        {
            // The single code goes through the same code-to-ID lookup as assignment, so a code
            // with no event passes an empty ID set to Unlink.
            Repository.Unlink(definitionId, Events, EventIds(new[] { eventCode }));
        }

        public IList<CommunicationServer> GetAssignedCommunicationServers(int definitionId)
        {
            return Repository.GetLinked<CommunicationServer>(definitionId, CommunicationServers);
        }

        public void AssignCommunicationServers(int definitionId, int[] communicationServerIds)
        {
            // Unlike events, servers are linked by the IDs as given, with no lookup.
            Repository.Link(definitionId, CommunicationServers, communicationServerIds);
        }

        public void RemoveAssignedCommunicationServer(int definitionId, int communicationServerId)
        {
            Repository.Unlink(definitionId, CommunicationServers, new[] { communicationServerId });
        }

        public IList<SecurityScenarioDefinitionStep> GetSteps(int definitionId)
        {
            return PartsOf<SecurityScenarioDefinitionStep>(StepOwner, definitionId);
        }

        public SecurityScenarioDefinitionStep GetStepById(int id)
        {
            return Part<SecurityScenarioDefinitionStep>(id);
        }

        public int AddStep(int definitionId, SecurityScenarioDefinitionStep step)
        {
            return AddPart(StepOwner, definitionId, step);
        }

        public void UpdateStep(SecurityScenarioDefinitionStep original, SecurityScenarioDefinitionStep modified, bool clientWins)
        {
            UpdatePart(original, modified, clientWins);
        }

        public void RemoveStep(int id)
        {
            RemovePart<SecurityScenarioDefinitionStep>(id);
        }

        public SecurityScenario GetExecution(int alarmId)
        {
            // Executions are found by their AlarmID column; the first match is returned, or null
            // when the alarm has none.
            return PartsOf<SecurityScenario>(nameof(SecurityScenario.AlarmID), alarmId).FirstOrDefault();
        }

        public void SaveExecution(SecurityScenario execution)
        {
            // The row written is a copy built by NewCopy, so the alarm and definition references
            // cleared below are cleared only on the copy and the caller's object keeps them.
            var stored = NewCopy(execution);
            stored.ID = execution.ID;
            // If the caller's object has no ModificationInfo, 0 is recorded as the updater.
            stored.ModificationInfo.UpdatedBy = execution.ModificationInfo?.UpdatedBy ?? 0;
            stored.Alarm = null;
            stored.ScenarioDefinition = null;
            // ID 0 marks an unsaved execution; the new ID is written back onto the caller's object
            // so a second save of it updates instead of inserting again.
            if (execution.ID == 0)
            {
                execution.ID = Store<SecurityScenario>().Insert(stored);
            }
            else
            {
                Store<SecurityScenario>().Update(null, stored, true);
            }
        }
    }
}
