// The plainest working form of the organization's asset assign dialog, which no file holds.
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns assets (group named) to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessUserAssetAssignView : PlainOrganizationAssignView<AccessUserAsset>, IOrganizationAccessUserAssetAssignView
    {
        public OrganizationAccessUserAssetAssignView()
            : base("ID", "Name", "GroupID", "Description")
        {
            SetCaption("GroupID", () => GridColumnGroupNameCaption);
        }

        public new IOrganizationAccessUserAssetAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessUserAssetAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            Fill(accessUserAssets);
        }

        public string GridColumnGroupNameCaption { get; set; }

        public void FillGroups(IList<AccessUserGroup> accessUserGroups)
        {
            SetNames("GroupID", accessUserGroups.Select(g => new ListItem { Name = g.Name, Value = g.ID.ToString() }).ToList(), typeof(int));
        }
    }
}
