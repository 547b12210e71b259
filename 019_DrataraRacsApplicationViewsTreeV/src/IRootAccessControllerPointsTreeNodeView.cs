/*
 * Declares a root tree node view that is also a command source, exposing a gettable and settable
 * EventsHandler typed IRootAccessControllerPointsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootAccessControllerPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootAccessControllerPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
