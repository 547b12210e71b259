/*
 * Idle state of an operator tree node's presenter state machine. It inherits the shared idle
 * behaviour and adds two command handlers, each of which moves the machine into its
 * role-assignment or password-change state by replacing CurrentState.
 */
namespace Dratara.Application.Presenters.TreeView.Common
{
    public class OperatorTreeNodeViewIdleState : Core.TreeNodeViewIdleState, IOperatorTreeNodeViewState
    {
        public OperatorTreeNodeViewIdleState(
            IOperatorTreeNodeViewPresenterFSM presenterFSM,
            IOperatorTreeNodeViewPresenterActions actions,
            IOperatorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #region Implementation of IOperatorTreeNodeViewEvents

        public void OnAssignRolesCommand()
        {
            // PresenterFSM is typed by the base class, so it is cast back to the operator-specific
            // FSM interface to reach the extra states; the constructor only accepts that
            // interface, so the cast holds.
            PresenterFSM.CurrentState =
                ((IOperatorTreeNodeViewPresenterFSM) PresenterFSM).StateAssigningRoles;
        }

        public void OnPasswordChangeCommand()
        {
            PresenterFSM.CurrentState =
                ((IOperatorTreeNodeViewPresenterFSM)PresenterFSM).StatePasswordChanging;
        }
        #endregion

    }
}
