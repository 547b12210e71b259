/*
 * Refreshes a virtual-controller node and then recomputes its command states. Success hides
 * restart and enables configuration dump and initialization only when the controller supports them
 * and the operator has permission. It sets export to hidden, disabled or executable. All states
 * are pushed to the command source before the base Success completes the update. Initialize,
 * configuration dump and export are rejected while updating.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class VirtualControllerTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState,
        IVirtualControllerTreeNodeViewState
    {
        private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;
        private readonly IVirtualControllerTreeNodeViewPresenterCommandStates _commandStates;

        public VirtualControllerTreeNodeViewUpdatingNodeViewState(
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
            // Unlike the child-filling state, commands are not reset to executable first, so any
            // command state not assigned here keeps its previous value.
            _commandStates.RestartControllerCommandState = CommandState.Invisible;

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

            // Initialization follows the same rule: both checks must pass or the command is
            // hidden, and the icon is set only when it is enabled.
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
            // Base Success runs last, when the command source already holds the new states.
            base.Success();
        }

        /// <summary>
        /// Example: an export that is supported but not permitted returns Disabled, so it stays
        /// visible but cannot run; an unsupported export returns Invisible whatever the permission.
        /// </summary>
        private CommandState GetExportWaitingEventsCommandState()
        {
            if (!_actions.SelectedVirtualControllerSupportExportWaitingEvents())
                return CommandState.Invisible;
            else if(_actions.HasOperatorPermissionToExportWaitingEventsSelectedVirtualController())
                return CommandState.CanExecute;
            else
                return CommandState.Disabled;
        }

        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnExportWaitingEventsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
