/*
 * Idle state of the access right node presenter, from which the node's commands start their work.
 * On entry it runs the generic idle setup, then decides how the remove-from-group command appears
 * and pushes the updated command states to the command source. The command handlers switch the
 * presenter to the removing-from-group, credential-assigning or person-assigning state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities.AccessRight.CrossFunctional;
using Dratara.Domain.Common;
using Dratara.Racs.Domain.MainModule.Entities.AccessRight;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightTreeNodeViewIdleState: TreeNodeViewIdleState,
        IAccessRightTreeNodeViewState, IAccessRightsTreeNodeViewEvents
    {
        private readonly IAccessRightsTreeNodeViewPresenterActions _actions;
        private readonly IAccessRightsTreeNodeViewPresenterCommandStates _commandStates;

        public AccessRightTreeNodeViewIdleState(
            IAccessRightsTreeNodeViewPresenterFSM presenterFSM,
            IAccessRightsTreeNodeViewPresenterActions actions,
            IAccessRightsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            base.StateEntry();
            SetCommandStateForRemoveRightsFromGroup();
        }

        /// <summary>
        /// There are three outcomes. A right that belongs to a group gets Enabled or Disabled,
        /// depending on whether the operator may remove rights from the group. A right that belongs
        /// to no group gets Hidden, whatever the operator's permissions.
        /// </summary>
        private void SetCommandStateForRemoveRightsFromGroup()
        {
            if (_actions.RightsBelongsToGroup)
            {
                _commandStates.RemoveRightsFromGroupCommandState = _actions.CanOperatorRemoveRightsFromGroup
                    ? CommandState.Enabled
                    : CommandState.Disabled;
            }
            else
            {
                _commandStates.RemoveRightsFromGroupCommandState = CommandState.Hidden;
            }

            // The lines above only write to the shared command-states object; this call applies
            // those values to the command source.
            _actions.ApplyCommandStatesToCommandSource();
        }

        public void OnRemoveFromGroupCommand()
        {
            // PresenterFSM is cast with 'as' because the access-right specific states are exposed
            // only on IAccessRightsTreeNodeViewPresenterFSM.
            PresenterFSM.CurrentState = (PresenterFSM as
                IAccessRightsTreeNodeViewPresenterFSM).StateRemovingFromGroup;
        }

        public void OnAssignCredentialCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as
                IAccessRightsTreeNodeViewPresenterFSM).StateAssigningCredential;
        }

        public void OnAssignPersonCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as
                IAccessRightsTreeNodeViewPresenterFSM).StateAssigningPerson;
        }
    }
}
