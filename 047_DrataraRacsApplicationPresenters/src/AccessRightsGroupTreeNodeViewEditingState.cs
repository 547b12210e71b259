/*
 * Editing state for an access rights group node. After a successful edit it enters the updating
 * state and raises the updated notification. If the edit gave the group a different parent, it
 * also removes this node view and moves focus elsewhere. Group-specific commands are refused while
 * editing.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Linq.Expressions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightsGroupTreeNodeViewEditingState: TreeNodeViewEditingState,
        IAccessRightsGroupTreeNodeViewState, IAccessRightsGroupTreeNodeViewEvents
    {
        private readonly IAccessRightsGroupTreeNodeViewPresenterActions _actions;

        public AccessRightsGroupTreeNodeViewEditingState(
            IAccessRightsGroupTreeNodeViewPresenterFSM presenterFSM,
            IAccessRightsGroupTreeNodeViewPresenterActions actions, IAccessRightsGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.NotifyEventNodeDataUpdated();
            // When the parent changed and the updated group still has a parent, focus moves to
            // that group through ChangeFocusedNodeToLastUpdatedGroup. Otherwise focus goes to the
            // root node first, and the group is then added under the root and selected. The old
            // node view has already been removed before either branch runs.
            if (_actions.ParentHasChangedOnLastUpdating())
            {
                _actions.RemoveNodeView();
                if (_actions.LastUpdatedGroupHasParent())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedGroup();
                }
                else
                {
                    _actions.ChangeFocusedNodeToRootNode();
                    _actions.AddLastUpdatedGroupToRootNodeAndSelectIt();
                }
            }
        }

        public void OnAssignAccessRightCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddAccessRightsCommand()
        {
            throw new NotImplementedException();
        }

        public void OnAddingAccessUserGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignCredentialCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
