/*
 * Idle state of the perimeter-zone internal-points tree node presenter: it keeps the root idle
 * behaviour and moves the state machine into the assigning-internal-access-points state on the
 * assign command.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneInternalPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IPerimeterZoneInternalPointsTreeNodeViewState
    {
        public PerimeterZoneInternalPointsTreeNodeViewIdleState(IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneInternalPointsTreeNodeViewPresenterActions actions,
            IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignInternalAccessPointCommand()
        {
            // The cast reaches StateAssigningInternalAccessPoints, which the base FSM type lacks;
            // setting CurrentState is the command's only effect here.
            PresenterFSM.CurrentState = (PresenterFSM as IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM).StateAssigningInternalAccessPoints;
        }

    }
}
