/*
 * Adds one parameterless OnAddGroupCommand callback to the root node events, the handler type of
 * the automation points root view.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootAccessControllerAutomationPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAddGroupCommand();
    }
}
