/*
 * Lists the visit zones assigned to an organization. The shared assigned-list base takes
 * VisitZoneID and VisitZoneName as each row's ID and name properties.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the visit zones assigned to an organization.</summary>
    public class OrganizationVisitZoneAssignedListView : PlainOrganizationAssignedListView<OrganizationVisitZone>, IOrganizationVisitZoneAssignedListView
    {
        protected override string ObjectIdField => nameof(OrganizationVisitZone.VisitZoneID);

        protected override string ObjectNameField => nameof(OrganizationVisitZone.VisitZoneName);

        public new IOrganizationVisitZoneAssignedListViewEvents EventsHandler
        {
            // The cast throws for a handler of another events type, and null passes through
            // unchanged.
            get { return (IOrganizationVisitZoneAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
