using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Virtuální řídící jednotka POS
    /// </summary>
    public interface IPosVirtualControllerTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the POS virtual controller events interface, so only a handler for this node
        /// kind can be attached.
        /// </summary>
        IPosVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
    }
}
