/*
 * Finishes child-node filling for the networks root node. On Success it marks all commands
 * executable, raises the child-nodes-filled event, then sets the send-configuration-dump command
 * state from whether any network has an initialized controller, and finally returns the FSM to
 * idle. The three network command handlers throw an invalid-operation exception while in this
 * state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootNetworksTreeNodeViewFillingChildNodesState : RootTreeNodeViewFillingChildNodesState, IRootNetworksTreeNodeViewState
    {
        #region Constructors (1)

        private readonly IRootNetworksTreeNodeViewPresenterActions _actions;
        private readonly IRootNetworksTreeNodeViewPresenterCommandStates _commandStates;
        public RootNetworksTreeNodeViewFillingChildNodesState(IRootNetworksTreeNodeViewPresenterFSM     presenterFSM,
                                                              IRootNetworksTreeNodeViewPresenterActions actions,
                                                              IRootNetworksTreeNodeViewPresenterCommandStates commandStates): base(presenterFSM, actions, commandStates) { 
            _actions = actions;
          _commandStates = commandStates;
        }

        #endregion Constructors

        #region Methods (4)

        // Public Methods (4) 

        public override void Success()
        {
            // The dump command state is assigned after SetAllCommandsStateCanExecute, so within
            // this method the per-network decision is the last write to it.
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();

            // With no network holding an initialized controller the dump command is Disabled,
            // otherwise Enabled.
            if(!_actions.AnyNetworkHasInitializedController())
            _commandStates.SendConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Disabled;            
            else
            _commandStates.SendConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Enabled;            

            // The move to idle comes last, after the command states and the event.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public void OnSendConfiguration()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowControllerCreatorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion Methods
    }
}
