/*
 * Declares the root tree node view for key depositor virtual terminals, which adds a typed events
 * handler to the base root node.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IRootKeyDepositorVirtualTerminalsTreeNodeView : IRootTreeNodeView
    {
        #region Properties
        IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
        #endregion

    }
}
