/*
 * Lists the access controllers assigned to an organization. The shared base list does the work;
 * this class names the entity properties for each row's id and name and types the events handler.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the access controllers assigned to an organization.</summary>
    public class OrganizationAccessControllerAssignedListView : PlainOrganizationAssignedListView<OrganizationAccessController>, IOrganizationAccessControllerAssignedListView
    {
        /// <summary>
        /// The controller's id, given through nameof so that renaming the property keeps this in
        /// step.
        /// </summary>
        protected override string ObjectIdField => nameof(OrganizationAccessController.AccessControllerID);

        /// <summary>
        /// The controller's friendly name, used as the row's display name.
        /// </summary>
        protected override string ObjectNameField => nameof(OrganizationAccessController.AccessControllerUserFriendlyName);

        public new IOrganizationAccessControllerAssignedListViewEvents EventsHandler
        {
            // A direct cast: setting a handler of another type makes this getter throw.
            get { return (IOrganizationAccessControllerAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
