using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Funkční klávesa řídící jednotky
    /// </summary>
    public interface IMainBoardFunctionKeyTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the main board function key events interface, so only a handler for a single
        /// key can be attached.
        /// </summary>
        IMainBoardFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
