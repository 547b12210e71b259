/*
 * Root-level tree node view for power supply function keys, combining the root node view contract,
 * command sourcing and a settable handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IPowerSupplyFunctionKeysTreeNodeView
    /// </summary>
    public interface IPowerSupplyFunctionKeysTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IPowerSupplyFunctionKeysTreeNodeViewEvents EventsHandler { get; set; }
    }
}
