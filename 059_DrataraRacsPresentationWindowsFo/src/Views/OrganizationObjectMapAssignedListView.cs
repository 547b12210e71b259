/*
 * Lists the object maps assigned to an organization. The shared assigned-list base gets the ID and
 * the map's Name property, not a user-friendly name, as the fields it shows.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the object maps assigned to an organization.</summary>
    public class OrganizationObjectMapAssignedListView : PlainOrganizationAssignedListView<OrganizationObjectMap>, IOrganizationObjectMapAssignedListView
    {
        protected override string ObjectIdField => nameof(OrganizationObjectMap.ObjectMapID);

        protected override string ObjectNameField => nameof(OrganizationObjectMap.ObjectMapName);

        public new IOrganizationObjectMapAssignedListViewEvents EventsHandler
        {
            // The cast throws if the stored handler is of another events type, and a null handler
            // comes back as null.
            get { return (IOrganizationObjectMapAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
