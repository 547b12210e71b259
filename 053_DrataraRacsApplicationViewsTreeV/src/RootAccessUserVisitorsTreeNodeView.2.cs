/*
 * Root node for access user visitors. Like its base, it keeps one handler, seen here through this
 * node's events interface, and it refuses the add command.
 */
using System;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessUserVisitorsTreeNodeView : RootTreeNodeView, IRootAccessUserVisitorsTreeNodeView, IRootAccessUserVisitorsTreeNodeViewEvents
    {
        public new IRootAccessUserVisitorsTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootAccessUserVisitorsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessUserVisitorsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Any caller that triggers add on this node gets NotSupportedException, and the base add
        /// logic is not run.
        /// </summary>
        public override void OnAddCommand()
        {
            throw new NotSupportedException();
        }
    }
}
