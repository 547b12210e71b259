using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Virtuální terminál Port
    /// </summary>
    public interface IPortVirtualTerminalTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Port virtual terminal events interface, so only a handler for this node
        /// kind can be attached.
        /// </summary>
        IPortVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
    }
}
