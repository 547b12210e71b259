/*
 * Node state used while a communication server tree node is being refreshed. When the refresh
 * succeeds, it sets the firmware-update and configuration-dump command states from whether the
 * network has an initialized controller, then lets the base class finish. Both of those commands
 * are rejected while this state is current.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CommunicationServerTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, ICommunicationServerTreeNodeViewState
    {
        private readonly ICommunicationServerTreeNodeViewPresenterActions _actions;
        private readonly ICommunicationServerTreeNodeViewPresenterCommandStates _commandStates;

        public CommunicationServerTreeNodeViewUpdatingNodeViewState(ICommunicationServerTreeNodeViewPresenterFSM presenterFSM, ICommunicationServerTreeNodeViewPresenterActions actions,
            ICommunicationServerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }


        /// <summary>
        /// Both commands are disabled whenever HasNetworkInitializedController is true and enabled
        /// otherwise. They are set before base.Success so that they are already in place when the
        /// base transition completes.
        /// </summary>
        public override void Success()
        {
            if (_actions.HasNetworkInitializedController())
            {
                _commandStates.UpdateFirmwareCommandState = CommandState.Disabled;
                _commandStates.SendConfigurationDumpCommandState = CommandState.Disabled;
            }
            else
            {
                _commandStates.UpdateFirmwareCommandState = CommandState.Enabled;
                _commandStates.SendConfigurationDumpCommandState = CommandState.Enabled;
            }

            base.Success();
        }

        /// <summary>
        /// This command is not valid during a refresh, so ThrowInvalidOperationException is called
        /// instead of changing state.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
