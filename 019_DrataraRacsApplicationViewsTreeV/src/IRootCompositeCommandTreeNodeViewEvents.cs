using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the composite commands folder; only the common folder commands.
    /// </summary>
    public interface IRootCompositeCommandTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
