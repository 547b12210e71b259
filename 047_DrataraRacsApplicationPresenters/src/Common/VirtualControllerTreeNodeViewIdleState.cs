/*
 * Handles virtual-controller commands while the node is idle. Initialize, restart and export each
 * switch the state machine to their own state. Configuration dump runs here instead: the
 * synchronization dialog result is mapped onto Success, Canceled or Error, and these choose the
 * next state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class VirtualControllerTreeNodeViewIdleState : TreeNodeViewIdleState,
        IVirtualControllerTreeNodeViewState
    {
        private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;

        public VirtualControllerTreeNodeViewIdleState(
            IVirtualControllerTreeNodeViewPresenterFSM presenterFSM,
            IVirtualControllerTreeNodeViewPresenterActions actions,
            IVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        
        public void OnInitializeCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IVirtualControllerTreeNodeViewPresenterFSM).StateInitializingController;
        }

        public void OnRestartControllerCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IVirtualControllerTreeNodeViewPresenterFSM).StateRestartController;
        }

        public void OnExportWaitingEventsCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IVirtualControllerTreeNodeViewPresenterFSM).StateExportingWaitingEvents;
        }

        public void OnConfigurationDumpCommand()
        {
            // A result other than the three listed ends in NotImplementedException, so any new
            // enum value needs a case here.
            switch (_actions.SynchronizeConfigurationCommand())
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
                default:
                    throw new System.NotImplementedException();
            }

        }

        /// <summary>
        /// Success and Error both move to the updating state, whose Success recomputes command
        /// states, so a failed synchronization still refreshes the node.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// A cancelled synchronization leaves the node as it was and stays idle.
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
