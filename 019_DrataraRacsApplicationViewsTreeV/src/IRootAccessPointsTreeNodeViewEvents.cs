using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the access points folder; only the common folder commands.
    /// </summary>
    public interface IRootAccessPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
