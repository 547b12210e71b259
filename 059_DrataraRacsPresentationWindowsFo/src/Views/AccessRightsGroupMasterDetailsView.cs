using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access rights groups document: their list above the focused one's details, its access rights and organizations.
    /// </summary>
    public class AccessRightsGroupMasterDetailsView : ComposedMasterDetailsView, IAccessRightGroupMasterDetailsView
    {
        public AccessRightsGroupMasterDetailsView()
            : base(new AccessRightsGroupListView(), new AccessRightsGroupDetailsView(), new AccessRightGroupRightsAssignedListView { Text = "Access rights" },
                new CommonOrganizationAssignedListView())
        {
        }

        public new IAccessRightGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessRightGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of the access rights tab.</summary>
        public string TabRightsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabOrganizationsText { set => TabGroup.TabPages[2].Text = value; }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[2].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
