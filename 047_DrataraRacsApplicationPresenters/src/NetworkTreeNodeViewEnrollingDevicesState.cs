/*
 * A tree-view state that enrolls new controllers under a network node. On entry it runs
 * EnrollNewControllers through the actions interface and maps the returned AssignViewDialogResult
 * to the base state's Success, Canceled or Error transition. While in this state, every network
 * command is rejected through ThrowInvalidOperationException.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewEnrollingDevicesState : TreeNodeViewAddingChildNodeState,
        INetworkTreeNodeViewState
    {
        /// <summary>
        /// Kept with its network-specific type so StateEntry can call EnrollNewControllers.
        /// </summary>
        private readonly INetworkTreeNodeViewPresenterActions _actions;

        public NetworkTreeNodeViewEnrollingDevicesState(INetworkTreeNodeViewPresenterFSM presenterFSM, 
            INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.EnrollNewControllers())
            {
                case AssignViewDialogResult.Done:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                // Any AssignViewDialogResult value other than these three throws.
                default: throw new NotImplementedException();
            }
        }

        #region INetworkTreeNodeViewState

        /// <summary>
        /// These commands throw because enrollment is still running.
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
