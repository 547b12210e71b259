/*
 * Editing state for an access right tree node that reuses the generic tree node editing behavior.
 * On a successful edit it moves the presenter to the updating-node-view state and raises the
 * node-data-updated notification. While this state is current, the access-right commands for
 * assigning credentials, rights or persons and for removing from the group are rejected by calling
 * ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities.AccessRight;
using Dratara.Racs.Domain.MainModule.Entities.AccessRight.CrossFunctional;
using System.Linq.Expressions;
using Dratara.Domain.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightTreeNodeViewEditingState: TreeNodeViewEditingState,
        IAccessRightTreeNodeViewState, IAccessRightsTreeNodeViewEvents
    {
        private readonly IAccessRightsTreeNodeViewPresenterActions _actions;

        public AccessRightTreeNodeViewEditingState(
            IAccessRightsTreeNodeViewPresenterFSM presenterFSM,
            IAccessRightsTreeNodeViewPresenterActions actions, IAccessRightsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            // The state switch comes before the notification, so handlers of the updated event see
            // the presenter already in the updating state.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.NotifyEventNodeDataUpdated();
        }

        /// <summary>
        /// Each command handler below rejects its command through the inherited
        /// ThrowInvalidOperationException.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessRightCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRemoveFromGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignPersonCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
