/*
 * Root-level tree node view for main board function keys, combining the root node view contract,
 * command sourcing and a settable handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IMainBoardFunctionKeysTreeNodeView
    /// </summary>
    public interface IMainBoardFunctionKeysTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IMainBoardFunctionKeysTreeNodeViewEvents EventsHandler { get; set; }
    }
}
