using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of a controller's access points folder; only the common folder commands.
    /// </summary>
    public interface IRootAccessControllerPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
