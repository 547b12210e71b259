using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common.TreeNode
{
    /// <summary>
    /// The node view of a role in the administration tree.
    /// </summary>
    public class RoleTreeNodeView : TreeNodeView, IRoleTreeNodeView, IRoleTreeNodeViewEvents
    {
        public RoleTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRoleTreeNodeViewEvents EventsHandler
        {
            get => (IRoleTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
