using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Updating state of a key-depositor terminal node: configuration and clock commands are
    /// refused while the node reloads.
    /// </summary>
    public class KeyDepositorVirtualTerminalTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IKeyDepositorVirtualTerminalTreeNodeViewState
    {
        #region Instance Fields

        private IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates _commandStates;

        #endregion

        #region Constructors

        public KeyDepositorVirtualTerminalTreeNodeViewUpdatingNodeViewState(
            IKeyDepositorVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
            IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions actions,
            IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion

        #region IKeyDepositorVirtualTerminalTreeNodeViewState Members

        /// <summary>
        /// Both commands throw InvalidOperationException in this state; they are only valid from
        /// Idle.
        /// </summary>
        public void OnConfigurationDumpCommand() { ThrowInvalidOperationException(); }

        public void OnSetClockCommand() { ThrowInvalidOperationException(); }

        #endregion

        #region Base Members Overridden

        /// <summary>
        /// A system administrator gets the base handling; any other operator gets the delete
        /// command enabled.
        /// </summary>
        public override void SelectedNotDeletableNode()
        {
            if (Actions.HasCurrentOperatorSystemAdministratorScope())
                base.SelectedNotDeletableNode();
            else _commandStates.DeleteCommandState = CommandState.Enabled;
        }

        #endregion
    }
}
