/*
 * Declares a tree node view that is also a command source, exposing a gettable and settable
 * EventsHandler typed ICompositeCommandControlCommandTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface ICompositeCommandControlCommandTreeNodeView : ITreeNodeView, ICommandSource
    {
        ICompositeCommandControlCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
