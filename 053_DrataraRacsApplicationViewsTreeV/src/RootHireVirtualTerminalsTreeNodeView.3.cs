/*
 * Root tree node view for hire virtual terminals, built on RootTreeNodeView; apart from the
 * constructor it only retypes the events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootHireVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootHireVirtualTerminalsTreeNodeView, IRootHireVirtualTerminalsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootHireVirtualTerminalsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IRootHireVirtualTerminalsTreeNodeView Members
        /// <summary>
        /// The base class keeps the handler; this property adds casts and stores nothing of its
        /// own.
        /// </summary>
        public new IRootHireVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootHireVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
