/*
 * Root node for access controller function keys, adding only a typed EventsHandler on top of
 * RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerFunctionKeysTreeNodeView : RootTreeNodeView, IRootAccessControllerFunctionKeysTreeNodeView, IRootAccessControllerFunctionKeysTreeNodeViewEvents
    {
        public new IRootAccessControllerFunctionKeysTreeNodeViewEvents EventsHandler 
        { 
            // The explicit cast fails at run time if the base slot holds a handler that does not
            // implement this node's events interface; null is returned as null.
            get => (IRootAccessControllerFunctionKeysTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
