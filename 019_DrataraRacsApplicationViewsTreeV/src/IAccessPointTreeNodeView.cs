/*
 * Declares a tree node view that is also a command source, holding a replaceable handler whose
 * events add OnExecuteRemoteCommand.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IAccessPointTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessPointTreeNodeViewEvents EventsHandler { get; set; }
    }
}
