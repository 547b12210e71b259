/*
 * A root node for access controller outputs that only retypes EventsHandler, storing the handler
 * in the base and casting it to the outputs events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerOutputsTreeNodeView : RootTreeNodeView, IRootAccessControllerOutputsTreeNodeView, IRootAccessControllerOutputsTreeNodeViewEvents
    {
        public RootAccessControllerOutputsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootAccessControllerOutputsTreeNodeViewEvents EventsHandler
        {
            // The cast runs on every get, so the stored handler must implement the outputs events
            // interface.
            get { return (IRootAccessControllerOutputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
