/*
 * Root node view that only narrows the base events handler to IRootElevatorLiftTreeNodeViewEvents;
 * everything else comes from RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootElevatorElevatorLiftTreeNodeView : RootTreeNodeView, IRootElevatorLiftTreeNodeView, IRootElevatorLiftTreeNodeViewEvents
    {
        public RootElevatorElevatorLiftTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootElevatorLiftTreeNodeViewEvents EventsHandler
        {
            // A null handler casts to null; a handler of another type throws InvalidCastException.
            get => (IRootElevatorLiftTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
