using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of the automation points folder; only the common folder commands.
    /// </summary>
    public interface IRootAutomationPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
    }
}
