using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using System;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Idle state of a key-depositor terminal node: runs the synchronization and clock dialogs and
    /// picks the next state from their outcome.
    /// </summary>
    public class KeyDepositorVirtualTerminalTreeNodeViewIdleState : TreeNodeViewIdleState, IKeyDepositorVirtualTerminalTreeNodeViewState
    {
        #region Instance Fields

        private readonly IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        /// <summary>
        /// The same object is passed as FSM, actions and command states; only the actions are kept
        /// here, typed to the key-depositor interface.
        /// </summary>
        public KeyDepositorVirtualTerminalTreeNodeViewIdleState(
            IKeyDepositorVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
            IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions actions,
            IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region IKeyDepositorVirtualTerminalTreeNodeViewState Members

        /// <summary>
        /// Any result other than None, Canceled or GeneralException throws NotSupportedException,
        /// so a new dialog result needs a case here.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            switch (_actions.ShowConfigurationSynchronizationDialogView())
            {
                // None counts as success, so the node is refreshed.
                case ConfigurationSynchronizationViewDialogResult.None:
                    {
                        Success();
                        break;
                    }
                case ConfigurationSynchronizationViewDialogResult.Canceled:
                    {
                        Canceled();
                        break;
                    }
                // A failed synchronization still refreshes the node, just as Success does, so its
                // shown state matches the device again.
                case ConfigurationSynchronizationViewDialogResult.GeneralException:
                    {
                        Error();
                        break;
                    }
                default:
                    {
                        throw new NotSupportedException();
                    }
            }
        }

        /// <summary>
        /// The clock dialog's result is ignored on purpose; the state always returns to Idle, even
        /// after a failure.
        /// </summary>
        public void OnSetClockCommand()
        {
            _actions.ShowSetClockDialogView();

            // The current state of the FSM (i.e. the current device) could be deselected,
            // thus leading to a disabled state ("Detailed" presenter). This causes some trouble as the
            // disable method is called (which causes it to execute the commands "Success" or "Error"
            // only depending on the communication result), so don't handle the return value;
            // only go back to the "Idle" state

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion

        #region Base Members Overridden

        /// <summary>
        /// Success and Error both move to the updating state so the node is reloaded; only Canceled
        /// stays Idle.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        #endregion
    }
}
