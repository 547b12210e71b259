using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Virtuální řídící jednotka Otis
    /// </summary>
    public interface IOtisVirtualControllerTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Otis virtual controller events interface, so only a handler for this node
        /// kind can be attached.
        /// </summary>
        IOtisVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
    }
}
