/*
 * Lists the networks assigned to an organization on the shared organization assigned-list base. It
 * supplies only the property names for each row's network ID and display name.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the networks assigned to an organization.</summary>
    public class OrganizationNetworkAssignedListView : PlainOrganizationAssignedListView<OrganizationNetwork>, IOrganizationNetworkAssignedListView
    {
        /// <summary>
        /// nameof ties the field name to the property, so renaming the property keeps the binding
        /// in step.
        /// </summary>
        protected override string ObjectIdField => nameof(OrganizationNetwork.NetworkID);

        protected override string ObjectNameField => nameof(OrganizationNetwork.NetworkUserFriendlyName);

        public new IOrganizationNetworkAssignedListViewEvents EventsHandler
        {
            // The cast throws for a handler of another events type, and null passes through.
            get { return (IOrganizationNetworkAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
