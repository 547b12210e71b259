using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The authentication policies document: their list above the focused one's details.
    /// </summary>
    public class AuthenticationPolicyMasterDetailsView : ComposedMasterDetailsView, IAuthenticationPolicyMasterDetailsView
    {
        public AuthenticationPolicyMasterDetailsView()
            : base(new AuthenticationPolicyListView(), new AuthenticationPolicyDetailsView())
        {
        }

        public new IAuthenticationPolicyMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAuthenticationPolicyMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabPoliciesText { set { } }
    }
}
