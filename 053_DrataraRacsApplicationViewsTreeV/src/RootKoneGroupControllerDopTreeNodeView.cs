/*
 * Root node view that narrows the inherited events handler to
 * IRootKoneGroupControllerDopTreeNodeViewEvents and otherwise behaves as RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneGroupControllerDopTreeNodeView : RootTreeNodeView, IRootKoneGroupControllerDopTreeNodeView, IRootKoneGroupControllerDopTreeNodeViewEvents
    {
        public RootKoneGroupControllerDopTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneGroupControllerDopTreeNodeViewEvents EventsHandler
        {
            // Hidden with new: the static type of the caller's reference decides which property it
            // reaches.
            get => (IRootKoneGroupControllerDopTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
