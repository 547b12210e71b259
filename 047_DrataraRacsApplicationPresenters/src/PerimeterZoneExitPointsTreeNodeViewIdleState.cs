/*
 * Idle state of the exit-points tree node presenter, which answers the assign-exit-access-point
 * command by moving the presenter's state machine into its assigning state.
 */
#region Using Directives

using Dratara.Application.Presenters.TreeView.Core;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneExitPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IPerimeterZoneExitPointsTreeNodeViewState
    {
        #region Constructors

        public PerimeterZoneExitPointsTreeNodeViewIdleState(IPerimeterZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneExitPointsTreeNodeViewPresenterActions actions, IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) 
        {

        }

        #endregion

        #region IPerimeterZoneExitPointsTreeNodeViewEvents

        public void OnAssignExitAccessPointCommand()
        {
            // The base class exposes PresenterFSM as a more general type, so this cast is needed
            // to reach the assigning state; it depends on the FSM passed to the constructor.
            PresenterFSM.CurrentState = ((IPerimeterZoneExitPointsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningExitAccessPoints;
        }
        #endregion
    }
}
