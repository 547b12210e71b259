/*
 * Root node for access controller power supplies, with a typed EventsHandler as its only addition
 * to RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerPowerSuppliesTreeNodeView : RootTreeNodeView, IRootAccessControllerPowerSuppliesTreeNodeView, IRootAccessControllerPowerSuppliesTreeNodeViewEvents
    {
        public new IRootAccessControllerPowerSuppliesTreeNodeViewEvents EventsHandler 
        { 
            // This getter throws InvalidCastException if a handler stored through the base
            // property does not implement this node's events interface.
            get => (IRootAccessControllerPowerSuppliesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerPowerSuppliesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
