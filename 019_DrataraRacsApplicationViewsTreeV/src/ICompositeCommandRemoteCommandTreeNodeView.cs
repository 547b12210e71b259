/*
 * Declares a tree node view that is also a command source, exposing a gettable and settable
 * EventsHandler typed ICompositeCommandRemoteCommandTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface ICompositeCommandRemoteCommandTreeNodeView : ITreeNodeView, ICommandSource
    {
        ICompositeCommandRemoteCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
