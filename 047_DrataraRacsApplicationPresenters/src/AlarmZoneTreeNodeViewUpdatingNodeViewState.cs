/*
 * After the node view updates, sets the remote command's state from whether the parent controller
 * is active, runs HideCommandsForOrganizationOperator, and applies the command states last.
 * Executing the remote command is refused in this state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAlarmZoneTreeNodeViewState
    {
        private readonly IAlarmZoneTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IAlarmZoneTreeNodeViewPresenterActions _actions;

        public AlarmZoneTreeNodeViewUpdatingNodeViewState(AlarmZoneTreeNodeViewPresenter presenterFSM, IAlarmZoneTreeNodeViewPresenterActions actions, AlarmZoneTreeNodeViewPresenter commandStates) : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        #region Overrides of BaseTreeNodeViewState

        public override void Success()
        {
            base.Success();

            // Enable when the parent controller is active, otherwise ReadOnly.
            _presenterFSM.RemoteCommandState = _actions.IsParentControllerActive ? CommandState.Enable : CommandState.ReadOnly;
            _actions.HideCommandsForOrganizationOperator();
            _actions.ApplyCommandStatesToCommandSource();
        }

        #endregion

        #region Implementation of IAlarmZoneTreeNodeViewState

        public void OnExecuteRemoteCommand()
        {
            // Remote command execution is refused here through ThrowInvalidOperationException.
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
