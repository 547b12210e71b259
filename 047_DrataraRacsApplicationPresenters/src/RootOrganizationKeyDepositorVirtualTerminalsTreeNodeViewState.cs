/*
 * Base state for the same root tree node, holding the key-depositor FSM, actions and command
 * states, and refusing the assign-key-depositors command unless a derived state overrides it.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState
	{

		public RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState (
			IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, 
			IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, 
			IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates) 
			: base (presenterFSM, actions, commandStates)
		{ }

		/// <summary>
		/// Virtual, so a state where assigning is allowed can replace the refusal with its own
		/// handling.
		/// </summary>
		public virtual void OnAssignKeyDepositorsCommand ()
		{			
			this.ThrowInvalidOperationException ();
		}        
	}
}
