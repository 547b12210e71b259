/*
 * Declares the root tree node view for Fps Schrack virtual terminals. Beyond the base root node
 * contract, it adds only a typed events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <seealso cref="Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeView" />
    public interface IRootFpsSchrackVirtualTerminalsTreeNodeView : IRootTreeNodeView
    {
        #region Properties
        IRootFpsSchrackVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
        #endregion

    }
}
