/*
 * Default state for the same tree node: it passes its dependencies to the root state and treats
 * the assign command as invalid, so a state derived from it rejects that command unless it
 * overrides the handler.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewEvents, IRootTreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        public RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState(IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterActions actions, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Virtual so a derived state can accept the command; this default raises through the
        /// inherited helper instead.
        /// </summary>
        public virtual void OnAssignAlarmSystemVirtualTerminalsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
