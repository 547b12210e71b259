/*
 * Idle state of the access rights group node presenter. On entry it adjusts the
 * assign-access-rights command for organization operators, then runs the generic idle setup. Its
 * command handlers switch to the rights-assigning or credential-assigning state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System.Linq.Expressions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightsGroupTreeNodeViewIdleState: TreeNodeViewIdleState,
        IAccessRightsGroupTreeNodeViewState, IAccessRightsGroupTreeNodeViewEvents
    {
        private readonly IAccessRightsGroupTreeNodeViewPresenterActions _actions;
        private readonly IAccessRightsGroupTreeNodeViewPresenterCommandStates _commandStates;

        public AccessRightsGroupTreeNodeViewIdleState(
            IAccessRightsGroupTreeNodeViewPresenterFSM presenterFSM,
            IAccessRightsGroupTreeNodeViewPresenterActions actions,
            IAccessRightsGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }
        public override void StateEntry()
        {
            // An organization operator without the read-write access level gets
            // AssignAccessRightsCommandState set to Disabled. Any other user keeps whatever state
            // the command already had, because nothing else is written here. This runs before
            // base.StateEntry, so the change is already in place when the generic idle setup runs.
            if (_actions.IsCurrentOrganizationOperator()
                && !_actions.HasCurrentOrganizationOperatorReadWriteAccessLevel())
            {
                _commandStates.AssignAccessRightsCommandState = CommandState.Disabled;
            }
            base.StateEntry();
        }

        public void OnAssignAccessRightCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as 
            	IAccessRightsGroupTreeNodeViewPresenterFSM).StateAssigningAccessRight;
        }

        public void OnAssignCredentialCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as
                IAccessRightsGroupTreeNodeViewPresenterFSM).StateAssigningCredential;
        }
    }
}
