/*
 * Opens the credential-assignment dialog as soon as the presenter's state machine enters this
 * state, then moves the machine on according to the dialog's result. Success goes on to filling
 * the node's children, cancel returns to idle, and an error is reported to the user before
 * returning to idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetTreeNodeViewAssigningAccessCredentialState : AccessUserAssetTreeNodeViewState
    {
        private readonly IAccessUserAssetTreeNodeViewPresenterActions _actions;


        public AccessUserAssetTreeNodeViewAssigningAccessCredentialState( IAccessUserAssetTreeNodeViewPresenterFSM presenterFSM, 
                                                                          IAccessUserAssetTreeNodeViewPresenterActions actions, 
                                                                          IAccessUserAssetTreeNodeViewPresenterCommandStates commandStates ) : base( presenterFSM, actions, commandStates )
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Each dialog result is routed to the overridden handlers below, so every handled
            // branch ends in exactly one state change.
            switch ( _actions.ShowModalAssigningAccessCredentialView() )
            {
                case AssignViewDialogResult.Success: Success(); break;
                case AssignViewDialogResult.Canceled: Canceled(); break;
                case AssignViewDialogResult.Error: Error(); break;

                // A result value other than the three listed throws rather than leaving the
                // machine in this state, so any new dialog result needs its own case here.
                default: throw new NotImplementedException();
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
            // The error is shown while still in this state, before the machine moves back to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
