/*
 * Idle state of the presenter's state machine for the root organization alarm-system
 * virtual-terminals tree node: it accepts the assign command by switching the machine to its
 * assigning state, and leaves every other event to the inherited root idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewEvents, IRootTreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        public RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewIdleState(IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterActions actions, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignAlarmSystemVirtualTerminalsCommand()
        {
            // Downcasts the stored machine to reach StateAssigningAlarmSystemVirtualTerminals,
            // which only the specialised machine interface exposes; assigning CurrentState is the
            // whole transition, with no action run here.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterFSM).StateAssigningAlarmSystemVirtualTerminals;
        }
    }
}
