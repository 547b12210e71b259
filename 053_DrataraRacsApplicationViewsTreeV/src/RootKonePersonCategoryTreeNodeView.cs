/*
 * Root node view for person categories whose sole addition to RootTreeNodeView is an events
 * handler property typed to its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKonePersonCategoryTreeNodeView : RootTreeNodeView, IRootKonePersonCategoryTreeNodeView, IRootKonePersonCategoryTreeNodeViewEvents
    {
        public RootKonePersonCategoryTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKonePersonCategoryTreeNodeViewEvents EventsHandler
        {
            get => (IRootKonePersonCategoryTreeNodeViewEvents)base.EventsHandler;
            // Writes go to the one base handler slot.
            set => base.EventsHandler = value;
        }
    }
}
