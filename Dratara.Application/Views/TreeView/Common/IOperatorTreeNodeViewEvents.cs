using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the node view of an operator.
    /// </summary>
    public interface IOperatorTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignRolesCommand();

        void OnPasswordChangeCommand();
    }
}
