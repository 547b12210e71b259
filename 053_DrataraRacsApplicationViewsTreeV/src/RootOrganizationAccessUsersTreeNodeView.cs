/*
 * Root node view for organization access users that adds only an events handler property typed to
 * its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationAccessUsersTreeNodeView : RootTreeNodeView, IRootOrganizationAccessUsersTreeNodeView, IRootOrganizationAccessUsersTreeNodeViewEvents
    {
        public RootOrganizationAccessUsersTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootOrganizationAccessUsersTreeNodeViewEvents EventsHandler
        {
            // The cast yields null when no handler has been assigned.
            get => (IRootOrganizationAccessUsersTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
