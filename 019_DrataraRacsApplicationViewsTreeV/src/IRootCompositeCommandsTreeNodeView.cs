/*
 * Declares a root tree node view that is also a command source, exposing a gettable and settable
 * EventsHandler typed IRootCompositeCommandTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootCompositeCommandsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootCompositeCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
