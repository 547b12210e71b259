/*
 * Root node view for an organization's key depositor virtual terminals; it narrows the base events
 * handler to its own events interface and forwards the assign command.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationKeyDepositorVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents
    {
        public RootOrganizationKeyDepositorVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get => (IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The ?. operator means nothing happens while no handler is set.
        /// </summary>
        public void OnAssignKeyDepositorsCommand() => EventsHandler?.OnAssignKeyDepositorsCommand();
    }
}
