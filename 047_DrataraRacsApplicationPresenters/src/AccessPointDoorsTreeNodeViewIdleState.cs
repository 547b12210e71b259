/*
 * Handles the assign-door command for an access-point doors tree node presenter in its idle state
 * by moving the presenter's state machine into its door-assigning state. Its constructor passes
 * the FSM, actions and command states straight to RootTreeNodeViewIdleState.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointDoorsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessPointDoorsTreeNodeViewState
    {
        #region Constructor

        public AccessPointDoorsTreeNodeViewIdleState(IAccessPointDoorsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointDoorsTreeNodeViewPresenterActions actions,
            IAccessPointDoorsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion

        public void OnAssignAccessDoorCommand()
        {
            // The as-cast reaches StateAssigningAccessDoors on the doors FSM interface; a stored
            // FSM that does not implement it makes the cast null, and this line then throws
            // NullReferenceException.
            this.PresenterFSM.CurrentState = (PresenterFSM as IAccessPointDoorsTreeNodeViewPresenterFSM).StateAssigningAccessDoors;
        }
    }
}
