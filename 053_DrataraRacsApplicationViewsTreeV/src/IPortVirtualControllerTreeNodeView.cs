using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Virtuální řídící jednotka Port
    /// </summary>
    public interface IPortVirtualControllerTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// The initialisation command arrives through this handler, on top of the base node events.
        /// </summary>
        IPortVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
    }
}
