/*
 * Persons are shown as a list above the focused person's details, with their assets,
 * organizations, credentials and access rights, composed from six child views handed to the base.
 * Tab members address the tab group by position, and AssignedCredentialsView looks up its child by
 * interface type.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The persons document: their list above the focused one's details, assets, organizations, credentials and access rights.
    /// </summary>
    public class AccessUserPersonMasterDetailsView : ComposedMasterDetailsView, IAccessUserPersonMasterDetailsView
    {
        /// <summary>
        /// The members below address tabs by index: 1 is assets, 2 organizations, 3 credentials and
        /// 4 access rights. That matches the order of the views after the details view here, so
        /// reordering these arguments changes which tab each member reaches.
        /// </summary>
        public AccessUserPersonMasterDetailsView()
            : base(new AccessUserPersonListView(), new AccessUserPersonDetailsView(),
                new AccessUserPersonAccessUserAssetAssignedListView(), new AccessUserPersonOrganizationAssignedListView(),
                new AccessUserPersonAccessCredentialAssignedListView(), new AccessUserPersonAccessRightsAssignedListView())
        {
        }

        public new IAccessUserPersonMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserPersonMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// This is a direct cast, so a null from GetChildView stays null, while a view of another
        /// type throws InvalidCastException.
        /// </summary>
        public IAccessUserPersonAccessCredentialAssignedListView AssignedCredentialsView =>
            (IAccessUserPersonAccessCredentialAssignedListView)GetChildView(typeof(IAccessUserPersonAccessCredentialAssignedListView));

        /// <summary>
        /// LayoutVisibility.Never hides the assets tab outright, whereas ToggleOrganizationsTab
        /// only enables or disables its tab.
        /// </summary>
        public void HideAssetsTab()
        {
            TabGroup.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[2].Enabled = enable;
        }

        public string TabCredentialsText { set => TabGroup.TabPages[3].Text = value; }

        public string TabRights { set => TabGroup.TabPages[4].Text = value; }

        public string TabOrganizations { set => TabGroup.TabPages[2].Text = value; }

        public string TabAssetsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
