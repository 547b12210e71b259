using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Digitální vstup napájecího zdroje
    /// </summary>
    public interface IPowerSupplyInputTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the power supply input events interface, so only a handler for a single input
        /// can be attached.
        /// </summary>
        IPowerSupplyInputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
