using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IMainBoardInputsTreeNodeView
    /// </summary>
    public interface IMainBoardInputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the inputs root events, which are separate from those of a single main board
        /// input node.
        /// </summary>
        IMainBoardInputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
