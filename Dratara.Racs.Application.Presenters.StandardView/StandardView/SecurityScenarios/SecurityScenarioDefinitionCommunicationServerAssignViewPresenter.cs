/*
 * Offers the communication servers the definition MasterId does not have yet and assigns the rows
 * the operator selects. GetAssignable subtracts the assigned server IDs from all servers, and
 * FillControls passes the result to the dialog. Assign sends the master ID and the selected row
 * IDs to the definition proxy service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns communication servers (those not assigned yet) to the security scenario definition MasterId.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionCommunicationServerAssignViewPresenter
        : EntityAssignViewPresenter<ISecurityScenarioDefinitionCommunicationServerAssignView, CommunicationServer>,
          ISecurityScenarioDefinitionCommunicationServerAssignViewEvents
    {
        public SecurityScenarioDefinitionCommunicationServerAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The OK command is bound under 2231, the same code the assigned-list presenter
            // returns as its AssignCommandCode. Its state is enabled on every query.
            BindCommand(2231, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        /// <summary>
        /// Resolved anew through Services.Data on each access rather than kept in a field.
        /// </summary>
        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override IEnumerable<CommunicationServer> GetAssignable(int masterId)
        {
            // ToList fixes the ID list once, so the filter below does not rerun the projection for
            // every server it tests.
            var assigned = Definitions.GetAssignedCommunicationServers(masterId).Select(s => s.ID).ToList();
            // Servers are matched by ID, and Where stays deferred until the caller enumerates.
            // Example: with servers 1, 2 and 3 and server 2 assigned, servers 1 and 3 are offered.
            // With none assigned, every server is offered.
            return Services.Data<ICommunicationServerProxyService>().GetAll().Where(s => !assigned.Contains(s.ID));
        }

        protected override void FillControls(CommunicationServer[] items) => DialogView.FillControls(items);

        /// <summary>
        /// The selected row IDs reach AssignCommunicationServers exactly as given.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Definitions.AssignCommunicationServers(masterId, selectedRowIds);
    }
}
