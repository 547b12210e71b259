/*
 * Idle state of a full automation point tree node presenter. On entry it keeps the base idle setup
 * but withdraws the delete command when the current operator lacks system administrator scope. It
 * rejects the execute-remote-command event while idle.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAutomationPointTreeNodeViewIdleState : TreeNodeViewIdleState, IFullAutomationPointTreeNodeViewState
    {
        public FullAutomationPointTreeNodeViewIdleState(IAutomationPointTreeNodeViewPresenterFSM presenterFSM, IAutomationPointTreeNodeViewPresenterActions actions, IAutomationPointTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        // overridden methods

        #region Overridden Methods
        public override void StateEntry()
        {
            // Base setup runs first, so the delete restriction below overrides whatever command
            // states it set.
            base.StateEntry();

            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                CommandStates.DeleteCommandState = CommandState.None;
                // Changing CommandStates alone is not enough; this pushes the updated states out
                // to the command source.
                Actions.ApplyCommandStatesToCommandSource();
            }
        }
        #endregion

        #region Event Methods
        public void OnExecuteRemoteCommand()
        {
            // Executing a remote command from the idle state is treated as an invalid operation.
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
