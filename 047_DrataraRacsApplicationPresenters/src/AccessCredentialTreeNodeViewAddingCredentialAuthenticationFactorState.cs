/*
 * Handles the step of adding an authentication factor to an access credential tree node. On entry
 * it shows a modal dialog and sends the result to Success, Canceled or Error. Success reloads the
 * node data, and only if that load returns Ok does it mark the node as having children, expand it
 * and redraw it. Cancel and Error both return the presenter to idle, and Error first shows and
 * logs the failure.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessCredentialTreeNodeViewAddingCredentialAuthenticationFactorState : TreeNodeViewAddingChildNodeState
    {
        /// <summary>
        /// Kept as the credential-specific interface so the factor dialog and the error actions can
        /// be called without casting.
        /// </summary>
        private readonly IAccessCredentialTreeNodeViewPresenterActions _actions;

        public AccessCredentialTreeNodeViewAddingCredentialAuthenticationFactorState(
            IAccessCredentialTreeNodeViewPresenterFSM presenterFSM,
            IAccessCredentialTreeNodeViewPresenterActions actions,
            IAccessCredentialTreeNodeViewPresenterCommandStates commandStates)
            : base(
                presenterFSM,
                actions,
                commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The modal call blocks until the dialog closes, so the state transition happens
            // inside StateEntry itself.
            switch (_actions.ShowModalAddingCredentialAuthenticationFactorView())
            {
                case AddViewDialogResult.Ok:
                    Success();
                    break;
                case AddViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any dialog result other than Ok, Cancel or Error throws instead of leaving
                    // the presenter stuck in this state.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            if (_actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Ok)
            {
                _actions.SetNodeHasChildren();
                _actions.Expand();
                _actions.UpdateNodeView();
            }
            // Runs whatever the data load returned, so a failed reload still moves on to filling
            // child nodes.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAddingFactorError();
            _actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
