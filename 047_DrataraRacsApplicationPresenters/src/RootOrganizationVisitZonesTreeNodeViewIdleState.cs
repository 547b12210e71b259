/*
 * Idle state in the presenter state machine of the root visit-zones tree node. Receiving the
 * assign-visit-zones command moves the machine into its assigning-visit-zones state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationVisitZonesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationVisitZonesTreeNodeViewState
	{
		public RootOrganizationVisitZonesTreeNodeViewIdleState(IRootOrganizationVisitZonesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationVisitZonesTreeNodeViewPresenterActions actions, IRootOrganizationVisitZonesTreeNodeViewPresenterCommandStates commandStates) :base(presenterFSM,actions,commandStates)
		{

		}

		public void OnAssignVisitZonesCommand()
		{
			// The cast reaches StateAssigningVisitZones, which the base PresenterFSM type does not
			// offer. It relies on the object being the state machine that the constructor
			// received.
			this.PresenterFSM.CurrentState = ((IRootOrganizationVisitZonesTreeNodeViewPresenterFSM)this.PresenterFSM).StateAssigningVisitZones;
		}
	}
}
