// The plainest working form of the organization's network assign dialog, which no file holds.
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns networks to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationNetworkAssignView : PlainOrganizationAssignView<Network>, IOrganizationNetworkAssignView
    {
        public OrganizationNetworkAssignView()
            : base()
        {
        }

        public new IOrganizationNetworkAssignViewEvents EventsHandler
        {
            get { return (IOrganizationNetworkAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Network[] networks)
        {
            Fill(networks);
        }
    }
}
