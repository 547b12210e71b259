/*
 * After an access door node view is refreshed, decides how the remote command is shown and pushes
 * the command states to the command source. While this state is active, the remote command event
 * and both allowed users and allowed credentials report events are rejected with
 * ThrowInvalidOperationException.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAccessDoorTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IFullAccessDoorTreeNodeViewState
    {
        private readonly IAccessDoorTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IStandardAccessDoorTreeNodeViewPresenterActions _actions;
        private readonly IAccessDoorTreeNodeViewPresenterCommandStates _commandStates;

        public FullAccessDoorTreeNodeViewUpdatingNodeViewState(
            IAccessDoorTreeNodeViewPresenterFSM presenterFSM, 
            IStandardAccessDoorTreeNodeViewPresenterActions actions, 
            IAccessDoorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // The base success handling runs first, so the remote command state set below is the
            // one ApplyCommandStatesToCommandSource applies.
            base.Success();

            if(!_actions.AccessDoorInputFunctionsExist)
                _presenterFSM.RemoteCommandState = CommandState.Hidden;
            else
                _presenterFSM.RemoteCommandState = CommandState.Enabled;
            
            
            // The parent controller decides the final state: an active controller gives Enabled,
            // an inactive one gives Visible.
            if (_actions.IsParentControllerActive)
            {
                _presenterFSM.RemoteCommandState = CommandState.Enabled;
            }
            else
            {
                _presenterFSM.RemoteCommandState = CommandState.Visible;
            }
            // Called after RemoteCommandState is chosen so the command source receives the new
            // value.
            _actions.ApplyCommandStatesToCommandSource();
        }

        #region IAccessDoorTreeNodeViewState members

        #region IAccessDoorTreeNodeViewEvents members

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDoorAllowedUsersReportCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDoorAllowedCredentialsReportCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
        #endregion

    }
}
