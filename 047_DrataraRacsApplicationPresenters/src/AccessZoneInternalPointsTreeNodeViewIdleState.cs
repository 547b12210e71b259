/*
 * Idle state for the access-zone internal-points tree node: it keeps the root node's idle behavior
 * and answers the assign-internal-access-point command by switching the shared state machine to
 * its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneInternalPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessZoneInternalPointsTreeNodeViewState
    {
        public AccessZoneInternalPointsTreeNodeViewIdleState(IAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneInternalPointsTreeNodeViewPresenterActions actions, IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates) : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        public void OnAssignInternalAccessPointCommand()
        {
            // The as-cast recovers the access-zone state machine interface passed to the
            // constructor, which is where the assigning state is exposed.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessZoneInternalPointsTreeNodeViewPresenterFSM).StateAssigningInternalAccessPoints;
        }
    }
}
