/*
 * Lists the access rights assigned to an organization. The generic base list shows the rows; this
 * class gives it the entity properties that hold each row's id and name and types the events
 * handler.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the access rights assigned to an organization.</summary>
    public class OrganizationAccessRightsAssignedListView : PlainOrganizationAssignedListView<OrganizationAccessRights>, IOrganizationAccessRightsAssignedListView
    {
        /// <summary>
        /// Rights id, given through nameof so that a property rename keeps it correct.
        /// </summary>
        protected override string ObjectIdField => nameof(OrganizationAccessRights.AccessRightsID);

        /// <summary>
        /// The friendly name shown for each row.
        /// </summary>
        protected override string ObjectNameField => nameof(OrganizationAccessRights.AccessRightsUserFriendlyName);

        public new IOrganizationAccessRightsAssignedListViewEvents EventsHandler
        {
            // A direct cast, so a handler of the wrong type throws here.
            get { return (IOrganizationAccessRightsAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
