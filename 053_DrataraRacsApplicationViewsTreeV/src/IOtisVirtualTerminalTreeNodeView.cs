using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Virtuální terminál Otis
    /// </summary>
    public interface IOtisVirtualTerminalTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Otis virtual terminal events interface, so only a handler for this node
        /// kind can be attached.
        /// </summary>
        IOtisVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
    }
}
