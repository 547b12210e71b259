using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu POS Terminál
    /// </summary>
    public interface IPosTerminalTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// The feeder adding command arrives through this handler, on top of the base node events.
        /// </summary>
        IPosTerminalTreeNodeViewEvents EventsHandler { get; set; }
    }
}
