using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IMainBoardOutputsTreeNodeView
    /// </summary>
    public interface IMainBoardOutputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the outputs root events, which are separate from those of a single main board
        /// output node.
        /// </summary>
        IMainBoardOutputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
