using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IPowerSupplyInputsTreeNodeView
    /// </summary>
    public interface IPowerSupplyInputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the power supply inputs root events, which are separate from those of a single
        /// input node.
        /// </summary>
        IPowerSupplyInputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
