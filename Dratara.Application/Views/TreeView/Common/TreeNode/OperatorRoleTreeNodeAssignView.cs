using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common.TreeNode
{
    /// <summary>
    /// The node view of a role assigned to an operator in the administration tree.
    /// </summary>
    public class OperatorRoleTreeNodeAssignView : TreeNodeAssignView, IOperatorRoleTreeNodeAssignView, IOperatorRoleTreeNodeAssignViewEvents
    {
        public OperatorRoleTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new IOperatorRoleTreeNodeAssignViewEvents EventsHandler
        {
            get => (IOperatorRoleTreeNodeAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
