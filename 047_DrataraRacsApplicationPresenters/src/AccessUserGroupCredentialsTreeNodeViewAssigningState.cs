/*
 * Handles the step where credentials are assigned to an access user group. On entry it opens a
 * modal assign dialog through the presenter actions and turns the dialog's result into a state
 * change. Ok moves the presenter FSM to refilling child nodes, Cancel returns it to idle, and
 * Error shows an error and then returns to idle.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupCredentialsTreeNodeViewAssigningState : AccessUserGroupCredentialsTreeNodeViewState
    {
        private readonly IAccessUserGroupCredentialsTreeNodeViewPresenterActions _actions;

        public AccessUserGroupCredentialsTreeNodeViewAssigningState(IAccessUserGroupCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserGroupCredentialsTreeNodeViewPresenterActions actions, IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            var result = _actions.ShowModalAssignAccessUserGroupCredentialView();
            // Relies on the dialog call returning only after the user closes it; a result outside
            // these three cases leaves the current state unchanged.
            switch (result)
            {
                case AssignViewDialogResult.Ok:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }	
}
