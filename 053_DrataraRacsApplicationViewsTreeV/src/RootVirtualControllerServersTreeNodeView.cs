/*
 * Defines the root node for server objects under a virtual controller. It derives directly from
 * RootTreeNodeView, not from the devices root, and adds only the constructor and a retyped events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for all server objects in a virtual controller scope.
    /// </summary>
    public class RootVirtualControllerServersTreeNodeView : RootTreeNodeView, IRootVirtualControllerServersTreeNodeView, IRootVirtualControllerServersTreeNodeViewEvents
    {
        public RootVirtualControllerServersTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The handler is stored as the root events type. This getter narrows it on each read, and
        /// a handler of another type throws InvalidCastException.
        /// </summary>
        public new IRootVirtualControllerServersTreeNodeViewEvents EventsHandler
        {
            get { return (IRootVirtualControllerServersTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
