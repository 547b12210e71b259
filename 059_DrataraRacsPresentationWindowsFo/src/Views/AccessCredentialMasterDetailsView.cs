using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The access credentials document: their list above the focused one's details and authentication factors. Its
    /// assigned rights, rights groups, port profiles, KONE rights, destination call and organization tabs are left out.
    /// </summary>
    public class AccessCredentialMasterDetailsView : ComposedMasterDetailsView, IAccessCredentialMasterDetailsView
    {
        public AccessCredentialMasterDetailsView()
            : base(new AccessCredentialListView(), new AccessCredentialDetailsView(), new CredentialAuthenticationFactorListView { Text = "Authentication factors" })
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

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedRightsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedKoneRightsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedRightsGroupText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssignedPortProfilesText { set { } }

        public string TabAuthenticationFactorsText { set => TabGroup.TabPages[1].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabKoneDestinationCallText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationText { set { } }
    }
}
