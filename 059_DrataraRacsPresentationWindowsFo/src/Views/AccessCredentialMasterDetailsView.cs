using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access credentials document: their list above the focused one's details, authentication factors, assigned
    /// access rights and rights groups, and the port profiles, KONE access rights and KONE destination calls tabs (hidden
    /// until shown). Its organization tab is left out.
    /// </summary>
    public class AccessCredentialMasterDetailsView : ComposedMasterDetailsView, IAccessCredentialMasterDetailsView
    {
        public AccessCredentialMasterDetailsView()
            : base(new AccessCredentialListView(), new AccessCredentialDetailsView(), new CredentialAuthenticationFactorListView { Text = "Authentication factors" },
                new AccessCredentialAccessRightsAssignedListView { Text = "Access rights" },
                new AccessCredentialAccessRightsGroupAssignedListView { Text = "Access rights groups" },
                new AccessCredentialPortProfileAssignedListView { Text = "Port profiles" },
                new AccessCredentialKoneRightsListView { Text = "KONE access rights" },
                new AccessCredentialKoneDestinationCallListView { Text = "KONE destination calls" })
        {
            TabGroup.TabPages[4].Visibility = LayoutVisibility.Never;
            TabGroup.TabPages[5].Visibility = LayoutVisibility.Never;
            TabGroup.TabPages[6].Visibility = LayoutVisibility.Never;
        }

        public new IAccessCredentialMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessCredentialMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void ShowPortProfilesTab()
        {
            TabGroup.TabPages[4].Visibility = LayoutVisibility.Always;
        }

        public void ShowKoneAccessRightsTab()
        {
            TabGroup.TabPages[5].Visibility = LayoutVisibility.Always;
        }

        public void ShowKoneDestinationCallTab()
        {
            TabGroup.TabPages[6].Visibility = LayoutVisibility.Always;
        }

        /// <summary>This view has no organization tab.</summary>
        public void ToggleOrganizationTab(bool enabled)
        {
        }

        public string TabAssignedRightsText { set => TabGroup.TabPages[2].Text = value; }

        public string TabAssignedKoneRightsText { set => TabGroup.TabPages[5].Text = value; }

        public string TabAssignedRightsGroupText { set => TabGroup.TabPages[3].Text = value; }

        public string TabAssignedPortProfilesText { set => TabGroup.TabPages[4].Text = value; }

        public string TabAuthenticationFactorsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabKoneDestinationCallText { set => TabGroup.TabPages[6].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationText { set { } }
    }
}
