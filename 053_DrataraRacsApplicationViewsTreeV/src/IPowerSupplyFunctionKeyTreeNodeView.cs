using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Funkční klávesa napájecího zdroje
    /// </summary>
    public interface IPowerSupplyFunctionKeyTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the power supply function key events interface, so only a handler for a single
        /// key can be attached.
        /// </summary>
        IPowerSupplyFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
