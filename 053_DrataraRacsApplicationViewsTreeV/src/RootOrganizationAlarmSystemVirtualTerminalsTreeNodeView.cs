/*
 * Root node view for an organization's alarm system virtual terminals: it narrows the base events
 * handler to its own events interface and relays the assign command to that handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationAlarmSystemVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewEvents
    {
        public RootOrganizationAlarmSystemVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get => (IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Without a handler, the null-conditional call makes the command a no-op.
        /// </summary>
        public void OnAssignAlarmSystemVirtualTerminalsCommand() => EventsHandler?.OnAssignAlarmSystemVirtualTerminalsCommand();
    }
}
