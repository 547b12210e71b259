// The plainest working form of the organization's person assign dialog, which no file holds.
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns persons (group named) to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessUserPersonAssignView : PlainOrganizationAssignView<AccessUserPerson>, IOrganizationAccessUserPersonAssignView
    {
        public OrganizationAccessUserPersonAssignView()
            : base("ID", "LastName", "FirstName", "GroupID")
        {
            SetCaption("GroupID", () => GridColumnGroupNameCaption);
        }

        public new IOrganizationAccessUserPersonAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessUserPersonAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            Fill(accessUserPersons);
        }

        public string GridColumnGroupNameCaption { get; set; }

        public void FillGroups(IList<AccessUserGroup> accessUserGroups)
        {
            SetNames("GroupID", accessUserGroups.Select(g => new ListItem { Name = g.Name, Value = g.ID.ToString() }).ToList(), typeof(int));
        }
    }
}
