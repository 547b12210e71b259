/*
 * Idle state of the entry-points tree node presenter: it accepts the assign-entry-access-point
 * command and answers it by switching the presenter's state machine to its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneEntryPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IPerimeterZoneEntryPointsTreeNodeViewState
    {
        public PerimeterZoneEntryPointsTreeNodeViewIdleState(IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneEntryPointsTreeNodeViewPresenterActions actions,
            IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates
            ) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // The cast reaches the entry-points state set from the base-typed PresenterFSM
            // property.
            PresenterFSM.CurrentState = (PresenterFSM as IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
        }
    }
}
