/*
 * Node view built on RootTreeNodeView that only adds a handler property of its own events type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootHireVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootHireVirtualTerminalsTreeNodeView
    {
        public RootHireVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// A handler stored through the base type must implement this interface or reading fails.
        /// </summary>
        public new IRootHireVirtualTerminalsTreeNodeViewEvents EventsHandler { get => (IRootHireVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
