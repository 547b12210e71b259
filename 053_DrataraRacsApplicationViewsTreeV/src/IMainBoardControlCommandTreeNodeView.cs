/*
 * Declares the view contract for one main board control command tree node, with a settable events
 * handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IMainBoardControlCommandTreeNodeView : ITreeNodeView, ICommandSource
    {
        IMainBoardControlCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
