/*
 * Runs the assign step of the credentials node's state machine. On entry it opens the modal assign
 * dialog through the presenter actions and maps its result to Success, Canceled or Error, and each
 * of these sets the presenter's current state. Success goes on to filling child nodes. Cancel
 * returns to idle, and error shows a message before returning to idle.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    public class AccessUserVisitorCredentialsTreeNodeViewAssigningState : AccessUserVisitorCredentialsTreeNodeViewState
    {
        private readonly IAccessUserVisitorCredentialsTreeNodeViewPresenterActions _actions;

        public AccessUserVisitorCredentialsTreeNodeViewAssigningState(IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorCredentialsTreeNodeViewPresenterActions actions, IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The switch has no default branch, so a result other than the three listed leaves the
            // current state as it is.
            switch (_actions.ShowModalAssignAccessUserPersonCredentialView())
            {
                case AssignViewDialogResult.SelectionCompleted: Success(); break;
                case AssignViewDialogResult.Canceled: Canceled(); break;
                case AssignViewDialogResult.Error: Error(); break;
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
            // The message text is built by the presenter from its stored LastException.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
