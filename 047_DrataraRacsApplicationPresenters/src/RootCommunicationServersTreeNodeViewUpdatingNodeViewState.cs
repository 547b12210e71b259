/*
 * Node-updating state for the root communication servers node. After a successful update it
 * disables the configuration dump and firmware update commands when they cannot apply, then
 * publishes all command states to the command source.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCommunicationServersTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootCommunicationServersTreeNodeViewState
    {
        private IRootCommunicationServersTreeNodeViewPresenterActions _actions;
        private IRootCommunicationServersTreeNodeViewPresenterCommandStates _commandStates;

        public RootCommunicationServersTreeNodeViewUpdatingNodeViewState(IRootCommunicationServersTreeNodeViewPresenterFSM presenterFSM, IRootCommunicationServersTreeNodeViewPresenterActions actions, IRootCommunicationServersTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            base.Success();
            // The commands are disabled if there are no child nodes or no controller is
            // initialized. For example, two child servers with no initialized controller still
            // disable both.
            if (_actions.GetChildNodesCount() == 0 || _actions.HasAnyInitializedController() == false)
            {
                // The chained assignment sets both states to CanNotExecute. When the condition is
                // false, both keep the values the base success handling left.
                _commandStates.SendConfigurationDumpCommandState = _commandStates.UpdateFirmwareCommandState = CommandState.CanNotExecute;
            }
            Actions.ApplyCommandStatesToCommandSource();
        }

        /// <summary>
        /// As with the other commands, invoking these while updating throws.
        /// </summary>
        public void OnSendConfigurationDumpCommand() => ThrowInvalidOperationException();

        public void OnUpdateFirmwareCommand() => ThrowInvalidOperationException();
    }
}
