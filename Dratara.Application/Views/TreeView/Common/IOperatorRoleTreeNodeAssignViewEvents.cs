using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the node view of a role assigned to an operator.
    /// </summary>
    public interface IOperatorRoleTreeNodeAssignViewEvents : ITreeNodeAssignViewEvents
    {
    }
}
