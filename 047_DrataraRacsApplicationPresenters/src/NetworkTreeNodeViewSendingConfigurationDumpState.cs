/*
 * State used to send a configuration dump for a network node. On entry it shows the configuration
 * synchronization dialog and sends the result to Success, Canceled or Error. Each of those
 * outcomes returns the state machine to idle. It derives from the adding-child-node state but
 * overrides every outcome it takes. While it is active, every network-specific command throws.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewSendingConfigurationDumpState : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewAddingChildNodeState, INetworkTreeNodeViewState
    {
        readonly INetworkTreeNodeViewPresenterActions _actions;

        public NetworkTreeNodeViewSendingConfigurationDumpState(INetworkTreeNodeViewPresenterFSM presenterFSM, INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region Overrides

        public override void StateEntry()
        {
            // The dialog result picks the outcome. A value outside the three cases leaves the
            // machine in this state, because there is no default branch.
            switch (_actions.ShowConfigurationSynchronizationDialogView())
            {
                case ConfigurationSynchronizationViewDialogResult.Success:
                    Success();
                    break;

                case ConfigurationSynchronizationViewDialogResult.Canceled:
                    Canceled();
                    break;

                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        /// <summary>
        /// All three outcomes go straight to idle, and none of them refreshes the node or the
        /// command states.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        #endregion

        #region INetworkTreeNodeViewState Members

        /// <summary>
        /// While the dump dialog flow is active, every network command is rejected with an
        /// exception.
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
