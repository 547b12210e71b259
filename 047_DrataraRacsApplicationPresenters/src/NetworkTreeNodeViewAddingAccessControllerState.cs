/*
 * A tree-view state that adds an access controller under a network node. On entry it shows the
 * modal add dialog through the actions interface and turns the result into the base state's
 * Success, Canceled or Error transition. While in this state, every network command is rejected
 * through ThrowInvalidOperationException.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewAddingAccessControllerState : TreeNodeViewAddingChildNodeState,
        INetworkTreeNodeViewState
    {
        /// <summary>
        /// Kept with its network-specific type so StateEntry can call
        /// ShowModalAddingAccessControllerView.
        /// </summary>
        private readonly INetworkTreeNodeViewPresenterActions _actions;

        public NetworkTreeNodeViewAddingAccessControllerState(INetworkTreeNodeViewPresenterFSM presenterFSM,
               INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates )
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalAddingAccessControllerView())
            {
                case AddViewDialogResult.Done:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                // Any AddViewDialogResult value other than these three throws.
                default: throw new NotImplementedException();
            }
        }

        #region INetworkTreeNodeViewState

        /// <summary>
        /// These commands throw because the adding dialog is still running.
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

        #endregion
    }
}
