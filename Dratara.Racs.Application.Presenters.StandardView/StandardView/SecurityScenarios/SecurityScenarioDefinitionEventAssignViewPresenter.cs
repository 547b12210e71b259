/*
 * Offers the events not yet assigned to the definition MasterId and assigns the selected ones.
 * Assigned rows are matched to the event log's events by code, not by row ID. GetAssignable
 * collects the assigned EventCodes and keeps every event whose Code is not among them.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns events (those not assigned yet, chosen by their codes) to the security scenario definition MasterId.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionEventAssignViewPresenter : EntityAssignViewPresenter<ISecurityScenarioDefinitionEventAssignView, Event>,
        ISecurityScenarioDefinitionEventAssignViewEvents
    {
        public SecurityScenarioDefinitionEventAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Bound under 1042, the value the events tab presenter returns as its
            // AssignCommandCode. Its state is enabled on every query.
            BindCommand(1042, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override IEnumerable<Event> GetAssignable(int masterId)
        {
            // ToList fixes the assigned codes once, before the filter below tests each event
            // against them.
            var assigned = Definitions.GetAssignedEvents(masterId).Select(e => e.EventCode).ToList();
            // Example: events with codes 5, 7 and 9, with 7 already assigned, leave 5 and 9 to
            // offer.
            return Services.Data<IEventLogProxyService>().GetAllEvents().Where(e => !assigned.Contains(e.Code));
        }

        protected override void FillControls(Event[] items)
        {
            // The notify-level list is filled before the rows on every FillControls call.
            DialogView.FillEventNotifyLevels(EventScreenLists.NotifyLevels);
            DialogView.FillControls(items);
        }

        /// <summary>
        /// The selected row IDs go to AssignEvents as the dialog gives them.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Definitions.AssignEvents(masterId, selectedRowIds);
    }
}
