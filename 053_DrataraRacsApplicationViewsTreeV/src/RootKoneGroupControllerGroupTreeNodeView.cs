/*
 * Root node view for controller groups that adds only an events handler property narrowed to its
 * own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneGroupControllerGroupTreeNodeView : RootTreeNodeView, IRootKoneGroupControllerGroupTreeNodeView, IRootKoneGroupControllerGroupTreeNodeViewEvents
    {
        public RootKoneGroupControllerGroupTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneGroupControllerGroupTreeNodeViewEvents EventsHandler
        {
            // Reads the same handler the base class holds; a handler lacking this interface throws
            // on the cast.
            get => (IRootKoneGroupControllerGroupTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
