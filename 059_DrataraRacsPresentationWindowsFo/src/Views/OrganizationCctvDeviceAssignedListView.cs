/*
 * Lists the CCTV devices assigned to an organization on the shared organization assigned-list
 * base. It names the OrganizationCctvDevice properties carrying each device's ID and display name.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the CCTV devices assigned to an organization.</summary>
    public class OrganizationCctvDeviceAssignedListView : PlainOrganizationAssignedListView<OrganizationCctvDevice>, IOrganizationCctvDeviceAssignedListView
    {
        protected override string ObjectIdField => nameof(OrganizationCctvDevice.CctvDeviceID);

        protected override string ObjectNameField => nameof(OrganizationCctvDevice.CctvDeviceUserFriendlyName);

        public new IOrganizationCctvDeviceAssignedListViewEvents EventsHandler
        {
            // The cast throws for a stored handler of another events type, and null passes through
            // unchanged.
            get { return (IOrganizationCctvDeviceAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
