/*
 * Root node for organization points that forwards an assign access points request to its typed
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationPointsTreeNodeView : RootTreeNodeView, IRootOrganizationPointsTreeNodeView, IRootOrganizationPointsTreeNodeViewEvents
    {
        public new IRootOrganizationPointsTreeNodeViewEvents EventsHandler 
        { 
            // If a handler of another type was set through the base property, this getter throws.
            get => (IRootOrganizationPointsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessPointsCommand()
        {
            // A null handler makes this call do nothing.
            EventsHandler?.OnAssignAccessPointsCommand();
        }
    }
}
