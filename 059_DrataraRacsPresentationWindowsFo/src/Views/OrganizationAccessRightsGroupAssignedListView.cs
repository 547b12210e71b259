/*
 * Lists the access rights groups assigned to an organization. The generic base list shows them;
 * this class supplies the names of the entity's id and display-name properties and exposes the
 * handler typed for this list.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the access rights groups assigned to an organization.</summary>
    public class OrganizationAccessRightsGroupAssignedListView : PlainOrganizationAssignedListView<OrganizationAccessRightsGroup>, IOrganizationAccessRightsGroupAssignedListView
    {
        /// <summary>
        /// The group's id property, taken through nameof so a rename cannot leave the text stale.
        /// </summary>
        protected override string ObjectIdField => nameof(OrganizationAccessRightsGroup.AccessRightsGroupID);

        /// <summary>
        /// The group's friendly name, shown as each row's name.
        /// </summary>
        protected override string ObjectNameField => nameof(OrganizationAccessRightsGroup.AccessRightsGroupUserFriendlyName);

        public new IOrganizationAccessRightsGroupAssignedListViewEvents EventsHandler
        {
            // A direct cast: any other handler type throws when read.
            get { return (IOrganizationAccessRightsGroupAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
