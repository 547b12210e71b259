/*
 * Idle state of the state machine for the visit-zone entry points tree node presenter; the
 * assign-entry-access-point command moves the machine from here into its assigning state, and
 * other behaviour comes from RootTreeNodeViewIdleState.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;
	using Dratara.Racs.Domain.MainModule;

	public class VisitZoneEntryPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IVisitZoneEntryPointsTreeNodeViewState
	{
		public VisitZoneEntryPointsTreeNodeViewIdleState(IVisitZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM, IVisitZoneEntryPointsTreeNodeViewPresenterActions actions, IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates) :
			base(presenterFSM, actions, commandStates)
		{
		}

		public void OnAssignEntryAccessPointCommand()
		{
			// The as-cast exposes StateAssigningEntryAccessPoints; if PresenterFSM were another
			// FSM type, the cast would yield null and this line would throw.
			this.PresenterFSM.CurrentState = (this.PresenterFSM as IVisitZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
		}
	}
}
