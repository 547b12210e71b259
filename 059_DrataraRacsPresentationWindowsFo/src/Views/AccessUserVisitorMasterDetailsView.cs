/*
 * Builds the visitors document by handing ComposedMasterDetailsView a visitor list, the visitor
 * details and three assigned-list views (credentials, access rights, assets). It exposes the
 * events handler under the visitor interface and the credentials child view under its own
 * interface. The three tab setters write TabGroup pages 1, 2 and 3 by index, in the same order the
 * credentials, rights and assets lists are passed to the base.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The visitors document: their list above the focused one's details, credentials, access rights and assets.
    /// </summary>
    public class AccessUserVisitorMasterDetailsView : ComposedMasterDetailsView, IAccessUserVisitorMasterDetailsView
    {
        public AccessUserVisitorMasterDetailsView()
            : base(new AccessUserVisitorListView(), new AccessUserVisitorDetailsView(),
                new AccessUserPersonAccessCredentialAssignedListView(), new AccessUserPersonAccessRightsAssignedListView(),
                new AccessUserPersonAccessUserAssetAssignedListView())
        {
        }

        public new IAccessUserVisitorMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserVisitorMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The child is looked up by its interface type and cast; the cast throws if the object
        /// returned does not implement that interface.
        /// </summary>
        public IAccessUserPersonAccessCredentialAssignedListView AssignedCredentialsView =>
            (IAccessUserPersonAccessCredentialAssignedListView)GetChildView(typeof(IAccessUserPersonAccessCredentialAssignedListView));

        public string TabCredentialsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabRights { set => TabGroup.TabPages[2].Text = value; }

        public string TabAssetsText { set => TabGroup.TabPages[3].Text = value; }
    }
}
