/*
 * Updating state for a network node view. On success it sets both the firmware-update command and
 * the send-configuration-dump command to executable or invisible, based on the network's
 * controllers and whether the network is enabled. It then hands the rest of the success handling
 * to the base updating state. While it is active, every network-specific command throws.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewUpdatingNodeViewState : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewUpdatingNodeViewState, INetworkTreeNodeViewState
    {
        /// <summary>
        /// These are typed references to the objects also passed to the base, and they are needed
        /// for the network-only checks and command states.
        /// </summary>
        readonly INetworkTreeNodeViewPresenterActions _actions;
        readonly INetworkTreeNodeViewPresenterCommandStates _commandStates;
        public NetworkTreeNodeViewUpdatingNodeViewState(INetworkTreeNodeViewPresenterFSM presenterFSM, INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;

        }

        public override void Success()
        {
            // Both commands share one rule: executable only when the network is enabled and has an
            // initialized controller. For example, an enabled network with no initialized
            // controller gets both commands set to Invisible.
            if (_actions.NetworkHasAnyInitializedController() && _actions.NetworkIsEnable())
            {
                _commandStates.UpdateFirmwareCommandState = CommandState.CanExecute;
                _commandStates.SendConfigurationDumpCommandState = CommandState.CanExecute;
            }
            else
            {
                _commandStates.UpdateFirmwareCommandState = CommandState.Invisible;
                _commandStates.SendConfigurationDumpCommandState = CommandState.Invisible;
            }

            // The base Success runs after both command states have been set.
            base.Success();
        }
        #region INetworkTreeNodeViewState Members

        /// <summary>
        /// While the node view is updating, every network command is rejected with an exception.
        /// </summary>
        public void OnAddNewAccessControllerCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowControllerCreatorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnEnrollNewDevicesCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion INetworkTreeNodeViewState Members

    }
}
