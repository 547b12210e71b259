using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The visitors document: their list above the focused one's details.
    /// </summary>
    public class AccessUserVisitorMasterDetailsView : ComposedMasterDetailsView, IAccessUserVisitorMasterDetailsView
    {
        public AccessUserVisitorMasterDetailsView()
            : base(new AccessUserVisitorListView(), new AccessUserVisitorDetailsView())
        {
        }

        public new IAccessUserVisitorMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserVisitorMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The credentials tab's view (left out of the build: this view has no such tab).</summary>
        public IAccessUserPersonAccessCredentialAssignedListView AssignedCredentialsView => null;

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabCredentialsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabRights { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssetsText { set { } }
    }
}
