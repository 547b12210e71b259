/*
 * Idle state for the root tree node of key-depositor virtual terminals: it hands the presenter's
 * finite-state machine, actions and command states to its base, and reacts to the
 * assign-key-depositors command by moving the machine into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState
	{


		public RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewIdleState (
			IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, 
			IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, 
			IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates) 
			: base (presenterFSM, actions, commandStates)
		{ }		

		public void OnAssignKeyDepositorsCommand ()
		{
			// The presenter FSM is cast with "as" to the key-depositor FSM interface to reach the
			// assigning state, so an FSM of any other type gives null here and the call fails.
			this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM).StateAssigningKeyDepositorVirtualTerminals;                        
		}
	}
}
