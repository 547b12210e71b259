using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Analogový výstup řídící jednotky
    /// </summary>
    public interface IMainBoardOutputTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the main board output events interface, so only a handler for a single output
        /// node can be attached.
        /// </summary>
        IMainBoardOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
