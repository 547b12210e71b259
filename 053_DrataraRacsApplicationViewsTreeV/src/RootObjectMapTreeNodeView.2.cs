/*
 * Root node for the object map, with only a typed EventsHandler added to RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootObjectMapTreeNodeView : RootTreeNodeView, IRootObjectMapTreeNodeView, IRootObjectMapTreeNodeViewEvents
    {
        public new IRootObjectMapTreeNodeViewEvents EventsHandler 
        { 
            // A handler of another type in the base slot makes this getter throw.
            get => (IRootObjectMapTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootObjectMapTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
