/*
 * A state in the network tree node presenter's state machine that opens the controller creation
 * wizard as soon as it is entered. It routes the wizard's result to the Success, Canceled or Error
 * transition inherited from the adding-child-node state. Every network command handler in this
 * state throws through ThrowInvalidOperationException, so none of these commands can run while the
 * machine is here.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewShowingControllerCreationWizardState : TreeNodeViewAddingChildNodeState, INetworkTreeNodeViewState
    {
        #region Fields

        /// <summary>
        /// Kept as the network-specific actions interface so StateEntry can call
        /// ShowControllerCreationWizardView.
        /// </summary>
        private INetworkTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors Area

        public NetworkTreeNodeViewShowingControllerCreationWizardState(INetworkTreeNodeViewPresenterFSM presenterFSM, INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        public override void StateEntry()
        {
            // The wizard's result alone picks the next transition. For example, Canceled calls
            // Canceled() and nothing else.
            AddViewDialogResult result = _actions.ShowControllerCreationWizardView();

            switch (result)
            {
                case AddViewDialogResult.Successfull:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;                    
                // Any value other than the three handled results throws instead of leaving the
                // state machine without a transition.
                default:
                    throw new ArgumentOutOfRangeException("result");
            }
        }

        /// <summary>
        /// The network commands below are rejected the same way while this state is active.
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
    }
}
