/*
 * Lists the user groups assigned to an organization. The generic base list does the display work;
 * this class tells it which entity properties hold each row's id and name and offers a typed
 * events handler.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the user groups assigned to an organization.</summary>
    public class OrganizationAccessUserGroupAssignedListView : PlainOrganizationAssignedListView<OrganizationAccessUserGroup>, IOrganizationAccessUserGroupAssignedListView
    {
        /// <summary>
        /// The user group's id, taken through nameof so a rename stays in step.
        /// </summary>
        protected override string ObjectIdField => nameof(OrganizationAccessUserGroup.AccessUserGroupID);

        /// <summary>
        /// The friendly name shown for each row.
        /// </summary>
        protected override string ObjectNameField => nameof(OrganizationAccessUserGroup.AccessUserGroupUserFriendlyName);

        public new IOrganizationAccessUserGroupAssignedListViewEvents EventsHandler
        {
            // A direct cast, so a handler of another type throws when read.
            get { return (IOrganizationAccessUserGroupAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
