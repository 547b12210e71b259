/*
 * Drives a tree node's configuration dump from the idle state. The dump command's dialog result is
 * mapped to a success, cancel or error transition, and each transition sets the presenter state
 * machine's current state. Success also collapses and re-expands the node.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class KeyDepositorVirtualTerminalsTreeNodeViewIdleState : TreeNodeViewIdleState, IKeyDepositorVirtualTerminalsTreeNodeViewState
    {
        private readonly IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;

        public KeyDepositorVirtualTerminalsTreeNodeViewIdleState(ITreeNodeViewPresenterFSM presenterFSM, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region IKeyDepositorVirtualTerminalsTreeNodeViewEvents

        public void OnConfigurationDumpCommand()
        {
            // The action runs the dump and returns the dialog result, which selects the
            // transition; any result other than Ok, Cancel or Error throws.
            switch (_actions.SendConfigurationDumpCommand())
            {
                case ConfigurationSynchronizationViewDialogResult.Ok:
                    Success();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Cancel:
                    Canceled();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }

        #endregion


        public override void Success()
        {
            // The state is switched before Collapse and Expand so that the reload they trigger
            // happens while the machine is in the updating state rather than idle.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.Collapse();
            _actions.Expand();
        }

        public override void Canceled()
        {
            // Cancelling changes nothing, so the node returns to idle without a reload.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // An error still moves to the updating state but skips the collapse and expand, so the
            // child nodes are not reloaded.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
