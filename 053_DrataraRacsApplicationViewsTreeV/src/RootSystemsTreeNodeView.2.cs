/*
 * Root node for systems that adds nothing to RootTreeNodeView but a typed EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootSystemsTreeNodeView : RootTreeNodeView, IRootSystemsTreeNodeView, IRootSystemsTreeNodeViewEvents
    {
        public new IRootSystemsTreeNodeViewEvents EventsHandler 
        { 
            // A stored handler of another type makes this getter throw InvalidCastException.
            get => (IRootSystemsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootSystemsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
