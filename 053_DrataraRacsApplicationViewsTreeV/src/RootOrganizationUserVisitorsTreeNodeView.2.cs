/*
 * Root node for organization user visitors that forwards an assign access user visitors request to
 * its typed handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationUserVisitorsTreeNodeView : RootTreeNodeView, IRootOrganizationUserVisitorsTreeNodeView, IRootOrganizationUserVisitorsTreeNodeViewEvents
    {
        public new IRootOrganizationUserVisitorsTreeNodeViewEvents EventsHandler 
        { 
            // The cast throws when the stored handler lacks this node's events interface; null
            // reads back as null.
            get => (IRootOrganizationUserVisitorsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationUserVisitorsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessUserVisitorsCommand()
        {
            // Does nothing without a handler.
            EventsHandler?.OnAssignAccessUserVisitorsCommand();
        }
    }
}
