using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The persons document: their list above the focused one's details, assets and organizations.
    /// </summary>
    public class AccessUserPersonMasterDetailsView : ComposedMasterDetailsView, IAccessUserPersonMasterDetailsView
    {
        public AccessUserPersonMasterDetailsView()
            : base(new AccessUserPersonListView(), new AccessUserPersonDetailsView(),
                new AccessUserPersonAccessUserAssetAssignedListView(), new AccessUserPersonOrganizationAssignedListView())
        {
        }

        public new IAccessUserPersonMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserPersonMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The credentials tab's view (left out of the build: this view has no such tab).</summary>
        public IAccessUserPersonAccessCredentialAssignedListView AssignedCredentialsView => null;

        public void HideAssetsTab()
        {
            TabGroup.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[2].Enabled = enable;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabCredentialsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabRights { set { } }

        public string TabOrganizations { set => TabGroup.TabPages[2].Text = value; }

        public string TabAssetsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
