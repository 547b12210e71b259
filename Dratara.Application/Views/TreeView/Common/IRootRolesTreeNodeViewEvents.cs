using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the node view of the roles folder.
    /// </summary>
    public interface IRootRolesTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
