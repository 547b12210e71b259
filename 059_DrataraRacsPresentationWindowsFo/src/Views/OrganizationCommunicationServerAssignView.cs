// The plainest working form of the organization's communication server assign dialog, which no file holds.
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns communication servers to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationCommunicationServerAssignView : PlainOrganizationAssignView<CommunicationServer>, IOrganizationCommunicationServerAssignView
    {
        public OrganizationCommunicationServerAssignView()
            : base()
        {
        }

        public new IOrganizationCommunicationServerAssignViewEvents EventsHandler
        {
            get { return (IOrganizationCommunicationServerAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CommunicationServer[] communicationServers)
        {
            Fill(communicationServers);
        }
    }
}
