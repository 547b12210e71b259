using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Digitální vstup řídící jednotky
    /// </summary>
    public interface IMainBoardInputTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the main board input events interface, so only a handler for a single input
        /// node can be attached.
        /// </summary>
        IMainBoardInputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
