/*
 * Editing state of an access-user group node. On a successful edit it switches the presenter's
 * state machine to node-view updating and moves the group's node when its parent changed. The four
 * adding commands are not allowed while editing, and each one calls
 * ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupTreeNodeViewEditingState : TreeNodeViewEditingState, IAccessUserGroupTreeNodeViewState
    {
        #region Fields

        /// <summary>
        /// Typed copy of the actions passed to the base, which gives Success the group-specific
        /// calls.
        /// </summary>
        private readonly IAccessUserGroupTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public AccessUserGroupTreeNodeViewEditingState(IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserGroupTreeNodeViewPresenterActions actions,
            IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Base Editing State Implementation

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.NotifyEventNodeDataUpdated();
            // If the parent changed, the old node is removed. A group that still has a parent gets
            // focus under that parent. A group with no parent is added under the access-user
            // groups root, so the root is focused first and the group is then added there and
            // selected.
            if (_actions.ParentHasChangedOnLastUpdating())
            {
                _actions.RemoveNodeView();
                if (_actions.LastUpdatedGroupHasParent())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedGroup();
                }
                else
                {
                    _actions.FocusAccessUserGroupsRootNode();
                    _actions.AddLastUpdatedGroupToRootNodeAndSelectIt();
                }
            }
        }

        #endregion

        #region Implementation of IAccessUserGroupTreeNodeViewEvents

        /// <summary>
        /// Adding subgroups, persons, visitors or assets is rejected while the group is being
        /// edited.
        /// </summary>
        public void OnAddingAccessUserGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddingAccessUserPersonCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddingAccessUserVisitorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddingAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
