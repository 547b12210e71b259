/*
 * Root node for access controller inputs that exposes the base class's handler as this node's
 * events interface and otherwise inherits everything.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerInputsTreeNodeView : RootTreeNodeView, IRootAccessControllerInputsTreeNodeView, IRootAccessControllerInputsTreeNodeViewEvents
    {
        public new IRootAccessControllerInputsTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootAccessControllerInputsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Construction is left to the base class, which receives the owning tree view.
        /// </summary>
        public RootAccessControllerInputsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
