/*
 * State for the main-boards root node while its view is being updated from data. After a
 * successful update it enables or disables the remote command depending on whether the parent
 * controller is active, then pushes the command states to the command source. Sending
 * configuration and opening the controller creator both throw in this state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootAccessControllerMainBoardsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootAccessControllerMainBoardsTreeNodeViewState
    {
        private readonly IRootAccessControllerMainBoardsTreeNodeViewPresenterActions _actions;
        private readonly IRootAccessControllerMainBoardsTreeNodeViewPresenterCommandStates _commandStates;

        public RootAccessControllerMainBoardsTreeNodeViewUpdatingNodeViewState(IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM presenterFSM, IRootAccessControllerMainBoardsTreeNodeViewPresenterActions actions, IRootAccessControllerMainBoardsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // Runs before the remote state is set, so the value chosen below is the one applied,
            // not whatever the base may have set.
            base.Success();

            // An inactive parent controller disables the remote command. An active one enables it.
            if (_actions.IsParentControllerActive)
                _commandStates.RemoteCommandState = CommandState.Enabled;
            else
                _commandStates.RemoteCommandState = CommandState.Disabled;

            // Without this call the new remote state would stay only in _commandStates and would
            // not reach the command source.
            Actions.ApplyCommandStatesToCommandSource();
        }

        public void OnSendConfiguration()
        {
            // This command is rejected while the node view is updating.
            ThrowInvalidOperationException();
        }

        public void OnShowControllerCreatorCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
