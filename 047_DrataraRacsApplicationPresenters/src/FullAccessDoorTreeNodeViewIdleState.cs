/*
 * The idle state for a full access-door tree node presenter. On entry it runs the base entry
 * first, then disables the delete command when the current operator lacks system-administrator
 * scope. It answers remote-execute and both report commands with the inherited
 * ThrowInvalidOperationException.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAccessDoorTreeNodeViewIdleState : TreeNodeViewIdleState, IFullAccessDoorTreeNodeViewState, IAccessDoorTreeNodeViewEvents
    {
        public FullAccessDoorTreeNodeViewIdleState(IAccessDoorTreeNodeViewPresenterFSM presenterFSM, IAccessDoorTreeNodeViewPresenterActions actions, IAccessDoorTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // The scope check follows the base entry, so its Disable is the last write to
            // DeleteCommandState in this method.
            base.StateEntry();

            // Delete is changed only when the operator lacks the scope; otherwise it keeps
            // whatever state the base entry left.
            if(!Actions.HasCurrentOperatorSystemAdministratorScope())
                CommandStates.DeleteCommandState = CommandState.Disable;
        }

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDoorAllowedUsersReportCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDoorAllowedCredentialsReportCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
