/*
 * After the base node-view update succeeds, sets the firmware-update and send-configuration-dump
 * command states together from whether any network has an initialized controller, then applies the
 * command states to the command source. The three network command handlers throw an
 * invalid-operation exception while in this state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootNetworksTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootNetworksTreeNodeViewState
    {
        #region Constructors (1)
        private readonly IRootNetworksTreeNodeViewPresenterActions _actions;
        private readonly IRootNetworksTreeNodeViewPresenterCommandStates _commandStates;
        public RootNetworksTreeNodeViewUpdatingNodeViewState(IRootNetworksTreeNodeViewPresenterFSM     presenterFSM,
                                                             IRootNetworksTreeNodeViewPresenterActions actions,
                                                             IRootNetworksTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
         _actions = actions;
         _commandStates = commandStates;
        }

        #endregion Constructors

        #region Methods (4)

        // Public Methods (4) 

        public override void Success()
        {
            // The base success handling runs before the two command states are decided here.
            base.Success();

            // The two commands are always switched as a pair: with no initialized controller both
            // are Disabled, and with one or more both are Enabled.
            if(!_actions.AnyNetworkHasInitializedController())
            {
                _commandStates.UpdateFirmwareCommandState = Dratara.Application.Commands.CommandState.Disabled;                            
                _commandStates.SendConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Disabled;            
            }
            else
            {
               _commandStates.UpdateFirmwareCommandState = Dratara.Application.Commands.CommandState.Enabled;                            
               _commandStates.SendConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Enabled;            
            }

            // Applied after both assignments, so the command source receives the two new states
            // together.
            Actions.ApplyCommandStatesToCommandSource();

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
