/*
 * Finishes loading child nodes for a virtual-controller node, recomputes which commands are shown,
 * enabled or hidden, and then returns the state machine to idle. Success first marks every command
 * executable, then hides restart. It then sets configuration dump, initialization and
 * waiting-event export from controller support and operator permission. The results go into the
 * shared command-state object and are pushed to the command source before listeners are notified.
 * Initialize and restart commands switch straight to their states, while configuration dump and
 * export are rejected here.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class VirtualControllerTreeNodeViewFillingChildNodesState : TreeNodeViewFillingChildNodesState,
        IVirtualControllerTreeNodeViewState
    {
        private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;
        private readonly IVirtualControllerTreeNodeViewPresenterCommandStates _commandStates;

        public VirtualControllerTreeNodeViewFillingChildNodesState(
            IVirtualControllerTreeNodeViewPresenterFSM presenterFSM,
            IVirtualControllerTreeNodeViewPresenterActions actions,
            IVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // Starts from all commands being executable, so only the exceptions below need
            // setting; restart is then hidden whatever the controller supports.
            Actions.SetAllCommandsStateCanExecute();
            _commandStates.RestartControllerCommandState = CommandState.Invisible;

            // Both support and permission are needed; if either is missing, the dump command is
            // hidden rather than disabled, and the icon is set only when it is enabled.
            if (_actions.SelectedVirtualControllerSupportConfigurationSynchronization()
                && _actions.HasOperatorPermissionToSynchronizeSelectedVirtualController())
            {
                _commandStates.DumpConfigurationDumpCommandState = CommandState.CanExecute;
                _actions.SetConfigurationSynchronizationIcon();
            }
            else
            {
                _commandStates.DumpConfigurationDumpCommandState = CommandState.Invisible;
                Actions.ApplyCommandStatesToCommandSource();
            }

            if (_actions.SelectedVirtualControllerSupportInitialization()
                && _actions.HasOperatorPermissionToInitializeSelectedVirtualController())
            {
                _commandStates.InitializeControllerCommandState = CommandState.CanExecute;
                _actions.SetInitializationIcon();
            }
            else
            {
                _commandStates.InitializeControllerCommandState = CommandState.Invisible;
                Actions.ApplyCommandStatesToCommandSource();
            }

            _commandStates.ExportWaitingEventsCommandState = GetExportWaitingEventsCommandState();
            Actions.ApplyCommandStatesToCommandSource();
            // Listeners are notified only after the final push of command states, and the state
            // machine then returns to idle.
            Actions.NotifyEventChildNodesFilled();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Support is checked first. Unsupported gives Invisible; supported with permission gives
        /// CanExecute; supported without permission gives Disabled, so the command stays visible
        /// but cannot run.
        /// </summary>
        private CommandState GetExportWaitingEventsCommandState()
        {
            if (!_actions.SelectedVirtualControllerSupportExportWaitingEvents())
                return CommandState.Invisible;
            else if (_actions.HasOperatorPermissionToExportWaitingEventsSelectedVirtualController())
                return CommandState.CanExecute;
            else
                return CommandState.Disabled;
        }

        public void OnInitializeCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IVirtualControllerTreeNodeViewPresenterFSM).StateInitializingController;
        }

        public void OnRestartControllerCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IVirtualControllerTreeNodeViewPresenterFSM).StateRestartController;
        }

        public void OnConfigurationDumpCommand()
        {
            // Unlike the idle state, this state rejects configuration dump and export through the
            // base rejection helper.
            ThrowInvalidOperationException();
        }

        public void OnExportWaitingEventsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
