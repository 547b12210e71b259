/*
 * Root node view whose only addition to RootTreeNodeView is an events handler property typed to
 * its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootElevatorFactorTypeMappingTreeNodeView : RootTreeNodeView, IRootElevatorFactorTypeMappingTreeNodeView, IRootElevatorFactorTypeMappingTreeNodeViewEvents
    {
        public RootElevatorFactorTypeMappingTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootElevatorFactorTypeMappingTreeNodeViewEvents EventsHandler
        {
            get => (IRootElevatorFactorTypeMappingTreeNodeViewEvents)base.EventsHandler;
            // Stores into the base property, so the base class and this property share one
            // handler.
            set => base.EventsHandler = value;
        }
    }
}
