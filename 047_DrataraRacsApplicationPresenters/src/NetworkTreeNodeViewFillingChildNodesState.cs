/*
 * Final step after a network node's children have been filled. On success it makes all commands
 * executable and raises the children-filled event. It then decides whether the
 * send-configuration-dump command is offered and returns the state machine to idle. While in this
 * state, every network-specific command throws.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewFillingChildNodesState : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewFillingChildNodesState, INetworkTreeNodeViewState
    {
        /// <summary>
        /// These are typed references to the same objects passed to the base constructor, and they
        /// give access to members that only networks have.
        /// </summary>
        readonly INetworkTreeNodeViewPresenterActions _actions;
        readonly INetworkTreeNodeViewPresenterCommandStates _commandStates;

        public NetworkTreeNodeViewFillingChildNodesState(INetworkTreeNodeViewPresenterFSM presenterFSM, INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        #region Overrides
        public override void Success()
        {
            // This runs before the dump command's state is set below, so the network check has the
            // final say for that command.
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();
            // The dump command can run only when the network is enabled and has at least one
            // initialized controller. In any other case it is hidden, not just disabled.
            if (_actions.NetworkHasAnyInitializedController() && _actions.NetworkIsEnable())
                _commandStates.SendConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.CanExecute;
            else
                _commandStates.SendConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Invisible;
            // The switch to idle comes last, after the command states and the event are settled.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        #endregion

        #region INetworkTreeNodeViewState Members

        /// <summary>
        /// While children are being filled, every network command is rejected with an exception.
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
