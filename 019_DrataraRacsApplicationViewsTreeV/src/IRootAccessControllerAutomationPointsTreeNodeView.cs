/*
 * Declares a root tree node view that is also a command source, whose replaceable EventsHandler
 * adds a parameterless OnAddGroupCommand to the root events.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootAccessControllerAutomationPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootAccessControllerAutomationPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
