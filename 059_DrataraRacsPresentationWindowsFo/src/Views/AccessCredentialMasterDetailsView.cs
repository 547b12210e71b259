using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access credentials document: their list above the focused one's details, authentication factors, assigned
    /// access rights and rights groups. Its port profiles, KONE rights, destination call and organization tabs are left out.
    /// </summary>
    public class AccessCredentialMasterDetailsView : ComposedMasterDetailsView, IAccessCredentialMasterDetailsView
    {
        public AccessCredentialMasterDetailsView()
            : base(new AccessCredentialListView(), new AccessCredentialDetailsView(), new CredentialAuthenticationFactorListView { Text = "Authentication factors" },
                new AccessCredentialAccessRightsAssignedListView { Text = "Access rights" },
                new AccessCredentialAccessRightsGroupAssignedListView { Text = "Access rights groups" })
        {
        }

        public new IAccessCredentialMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessCredentialMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>This view has no port profiles tab.</summary>
        public void ShowPortProfilesTab()
        {
        }

        /// <summary>This view has no KONE access rights tab.</summary>
        public void ShowKoneAccessRightsTab()
        {
        }

        /// <summary>This view has no KONE destination call tab.</summary>
        public void ShowKoneDestinationCallTab()
        {
        }

        /// <summary>This view has no organization tab.</summary>
        public void ToggleOrganizationTab(bool enabled)
        {
        }

        public string TabAssignedRightsText { set => TabGroup.TabPages[2].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedKoneRightsText { set { } }

        public string TabAssignedRightsGroupText { set => TabGroup.TabPages[3].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedPortProfilesText { set { } }

        public string TabAuthenticationFactorsText { set => TabGroup.TabPages[1].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabKoneDestinationCallText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationText { set { } }
    }
}
