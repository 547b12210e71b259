/*
 * A root node for access user groups. It refuses the base add command by throwing
 * NotSupportedException and retypes the base event handler as its own events interface.
 */
using System;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessUserGroupsTreeNodeView : RootTreeNodeView, IRootAccessUserGroupsTreeNodeView
    {
        public RootAccessUserGroupsTreeNodeView(
            ITreeView treeView)
            :
            base(treeView)
        {

        }

        /// <summary>
        /// Any add command routed to this node throws, so callers must not send one here.
        /// </summary>
        public override void OnAddCommand() => throw new NotSupportedException();

        public new IRootAccessUserGroupsTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessUserGroupsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
