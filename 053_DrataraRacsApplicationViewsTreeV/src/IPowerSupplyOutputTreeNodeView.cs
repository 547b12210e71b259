using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Analogový výstup napájecího zdroje
    /// </summary>
    public interface IPowerSupplyOutputTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the power supply output events interface, so only a handler for a single output
        /// can be attached.
        /// </summary>
        IPowerSupplyOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
