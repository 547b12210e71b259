using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access rights groups document: their list above the focused one's details and its access rights.
    /// </summary>
    public class AccessRightsGroupMasterDetailsView : ComposedMasterDetailsView, IAccessRightGroupMasterDetailsView
    {
        public AccessRightsGroupMasterDetailsView()
            : base(new AccessRightsGroupListView(), new AccessRightsGroupDetailsView(), new AccessRightGroupRightsAssignedListView { Text = "Access rights" })
        {
        }

        public new IAccessRightGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessRightGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of the access rights tab.</summary>
        public string TabRightsText { set => TabGroup.TabPages[1].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOrganizationsTab(bool enable)
        {
        }
    }
}
