// The plainest working form of the organization's visitor assign dialog, which no file holds.
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns visitors to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessUserVisitorAssignView : PlainOrganizationAssignView<AccessUserVisitor>, IOrganizationAccessUserVisitorAssignView
    {
        public OrganizationAccessUserVisitorAssignView()
            : base("ID", "LastName", "FirstName", "GroupID")
        {
            SetCaption("GroupID", () => GridColumnGroupNameCaption);
        }

        public new IOrganizationAccessUserVisitorAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessUserVisitorAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserVisitor[] accessUserVisitorLists)
        {
            Fill(accessUserVisitorLists);
        }

        public string GridColumnGroupNameCaption { get; set; }

        public void FillGroups(IList<AccessUserGroup> accessUserGroups)
        {
            SetNames("GroupID", accessUserGroups.Select(g => new ListItem { Name = g.Name, Value = g.ID.ToString() }).ToList(), typeof(int));
        }
    }
}
