/*
 * Lists the events assigned to the focused definition as SecurityScenarioDefinitionEvent rows and
 * wires the assigned-list base to the definition proxy service. GetId makes the event code the row
 * key. Remove therefore receives an event code as its id and passes it to RemoveAssignedEvent.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The events that start a security scenario definition (its document's events tab; a row is known by its event code): assign and remove them.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionEventAssignedListViewPresenter
        : EntityAssignedListViewPresenter<ISecurityScenarioDefinitionEventAssignedListView, SecurityScenarioDefinitionEvent>, ISecurityScenarioDefinitionEventAssignedListViewEvents
    {
        public SecurityScenarioDefinitionEventAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        /// <summary>
        /// Matches the code the event assign presenter binds its OK command to.
        /// </summary>
        protected override short AssignCommandCode => 1042;

        protected override short RemoveAssignCommandCode => 1062;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override IEnumerable<SecurityScenarioDefinitionEvent> GetAssigned(int masterId) => Definitions.GetAssignedEvents(masterId);

        /// <summary>
        /// Example: a row with EventCode 42 is selected and removed as id 42.
        /// </summary>
        protected override int GetId(SecurityScenarioDefinitionEvent item) => item.EventCode;

        protected override void FillControls(SecurityScenarioDefinitionEvent[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// Created with null run parameters, like the assign dialog of the communication server
        /// tab.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new SecurityScenarioDefinitionEventAssignViewPresenter(Services, null);

        protected override void Remove(int masterId, int id) => Definitions.RemoveAssignedEvent(masterId, id);
    }
}
