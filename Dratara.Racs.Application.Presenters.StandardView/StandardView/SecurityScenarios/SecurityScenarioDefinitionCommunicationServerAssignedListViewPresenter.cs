/*
 * Shows the servers assigned to the focused definition and supplies the hooks the assigned-list
 * base needs. GetAssigned reads the servers from the definition proxy service, and
 * CreateAssignViewPresenter builds the dialog for adding more. Remove drops one server by master
 * ID and server ID. The two command codes tie the tab's buttons to the assign and remove commands.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The communication servers assigned to a security scenario definition (its document's communication servers tab): assign and remove them.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionCommunicationServerAssignedListViewPresenter
        : EntityAssignedListViewPresenter<ISecurityScenarioDefinitionCommunicationServerAssignedListView, CommunicationServer>,
          ISecurityScenarioDefinitionCommunicationServerAssignedListViewEvents
    {
        public SecurityScenarioDefinitionCommunicationServerAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        /// <summary>
        /// Matches the code the assign presenter binds its OK command to.
        /// </summary>
        protected override short AssignCommandCode => 2231;

        protected override short RemoveAssignCommandCode => 2234;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override IEnumerable<CommunicationServer> GetAssigned(int masterId) => Definitions.GetAssignedCommunicationServers(masterId);

        /// <summary>
        /// Fills AssignedListView, whereas the assign presenter fills its DialogView.
        /// </summary>
        protected override void FillControls(CommunicationServer[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// Created with null run parameters, so no master ID reaches it through its constructor.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new SecurityScenarioDefinitionCommunicationServerAssignViewPresenter(Services, null);

        /// <summary>
        /// id is the server's ID, because this presenter does not override GetId. The events tab,
        /// by contrast, keys its rows by event code.
        /// </summary>
        protected override void Remove(int masterId, int id) => Definitions.RemoveAssignedCommunicationServer(masterId, id);
    }
}
