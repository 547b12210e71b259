/*
 * Acts as one state of the person tree node's presenter state machine. On entry it opens the
 * credential-assignment dialog and moves the machine on according to the dialog result. Success
 * goes to filling child nodes, cancel goes back to idle, and error shows a message and then goes
 * to idle. A result it does not handle throws, so the state is not left without a transition.
 */
using Dratara.Application.Presenters.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewAssigningAccessCredentialState : AccessUserPersonTreeNodeViewState
    {
        /// <summary>
        /// Held here so this state can call the dialog and error actions itself.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;

        public AccessUserPersonTreeNodeViewAssigningAccessCredentialState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
                                                                          IAccessUserPersonTreeNodeViewPresenterActions actions,
                                                                          IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }



        public override void StateEntry()
        {
            // The transition depends only on the returned dialog result; nothing is read from the
            // view afterwards.
            switch (_actions.ShowModalAssigningAccessCredentialView())
            {
                case AssignViewDialogResult.Successful: Success(); break;
                case AssignViewDialogResult.Canceled: Canceled(); break;
                case AssignViewDialogResult.Error: Error(); break;

                // Any value other than the three handled ones throws instead of leaving the
                // machine parked in this state.
                default: throw new System.NotImplementedException();
            }
        }

        public override void Success()
        {
            // Moving to filling child nodes reloads the node's children after a successful
            // assignment.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Error()
        {
            // The error is shown before leaving, so it appears while this state is still current.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
