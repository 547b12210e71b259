/*
 * Idle state for a port virtual controller tree node. It keeps the generic idle behaviour and, on
 * the initialize command, moves the presenter's state machine into its controller-initializing
 * state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
	public class PortVirtualControllerTreeNodeViewIdleState : TreeNodeViewIdleState, IPortVirtualControllerTreeNodeViewState
	{
		public PortVirtualControllerTreeNodeViewIdleState(IPortVirtualControllerTreeNodeViewPresenterFSM presenterFSM, IPortVirtualControllerTreeNodeViewPresenterActions actions, IPortVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
		}

		#region IPortVirtualControllerTreeNodeViewEvents Members

		public void OnInitializeCommand()
		{
			// PresenterFSM is cast with as to reach StateInitializingController, so a machine that
			// is not an IPortVirtualControllerTreeNodeViewPresenterFSM gives null here.
			PresenterFSM.CurrentState = (PresenterFSM as IPortVirtualControllerTreeNodeViewPresenterFSM).StateInitializingController;
		}

		#endregion
	}
}
