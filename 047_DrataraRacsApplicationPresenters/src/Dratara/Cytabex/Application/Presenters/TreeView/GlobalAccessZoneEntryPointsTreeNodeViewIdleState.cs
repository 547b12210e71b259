/*
 * Idle state of the entry-points tree node presenter. It keeps the root node idle behaviour of its
 * base class, and the assign entry access point command moves the presenter's state machine into
 * its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Cytabex.Application.Presenters.TreeView;

public class GlobalAccessZoneEntryPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IGlobalAccessZoneEntryPointsTreeNodeViewState
{
    public GlobalAccessZoneEntryPointsTreeNodeViewIdleState(IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions actions, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
    }

    public void OnAssignEntryAccessPointCommand()
    {
        // The as-cast to the entry-points FSM interface, the type the constructor takes, gives
        // access to StateAssigningEntryAccessPoints.
        PresenterFSM.CurrentState = (PresenterFSM as IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
    }
}
