/*
 * Idle state of the networks root node FSM: each of the three network commands switches
 * CurrentState to its own dedicated state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootNetworksTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootNetworksTreeNodeViewState
    {
        #region Fields (1)

        /// <summary>
        /// Gives access to the send-dump, controller-wizard and firmware-update states through the
        /// network-specific FSM interface.
        /// </summary>
        private readonly IRootNetworksTreeNodeViewPresenterFSM _presenterFSM;

        #endregion Fields

        #region Constructors (1)

        public RootNetworksTreeNodeViewIdleState(IRootNetworksTreeNodeViewPresenterFSM     presenterFSM,
                                                 IRootNetworksTreeNodeViewPresenterActions actions,
                                                 IRootNetworksTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }

        #endregion Constructors

        #region Methods (3)

        // Public Methods (3) 

        public void OnSendConfiguration()
        {
            // Assigning CurrentState is the whole transition here; all work for the command
            // happens in the target state.
            PresenterFSM.CurrentState = _presenterFSM.StateSendConfigurationDump;
        }
        public void OnShowControllerCreatorCommand()
        {
            PresenterFSM.CurrentState = _presenterFSM.StateShowControllerCreationWizard;
        }

        public void OnUpdateFirmwareCommand()
        {
            PresenterFSM.CurrentState = _presenterFSM.StateUpdateFirmware;            
        }

        #endregion Methods
    }
}
