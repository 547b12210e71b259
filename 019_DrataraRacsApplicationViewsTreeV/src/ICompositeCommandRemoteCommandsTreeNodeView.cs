/*
 * Declares a root tree node view that is also a command source, exposing a gettable and settable
 * EventsHandler typed ICompositeCommandRemoteCommandsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface ICompositeCommandRemoteCommandsTreeNodeView: IRootTreeNodeView, ICommandSource
    {
        ICompositeCommandRemoteCommandsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
