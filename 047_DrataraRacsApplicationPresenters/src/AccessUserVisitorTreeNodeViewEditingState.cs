/*
 * Editing state for a visitor node. After a successful edit it returns to updating and notifies
 * listeners that the node data changed. If the node sits under a group and the edit changed the
 * visitor's group, the node view is removed. Focus then moves to the updated visitor only when
 * that visitor still has a group. The command handlers all throw, because these commands are not
 * accepted while editing.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class AccessUserVisitorTreeNodeViewEditingState : TreeNodeViewEditingState, IAccessUserVisitorTreeNodeViewState
    {
        #region
        readonly IAccessUserVisitorTreeNodeViewPresenterActions _actions;
        #endregion

        public AccessUserVisitorTreeNodeViewEditingState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorTreeNodeViewPresenterActions actions, IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }


        public override void Success()
        {
            // The state switches to updating before listeners are notified, so they see the node
            // outside the editing state.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.NotifyEventNodeDataUpdated();
            if (_actions.IsGroupChildNode() && _actions.GroupHasChangedOnLastUpdating())
            {
                // Only a group child whose group changed on this update is removed.
                _actions.RemoveNodeView();
                if (_actions.LastUpdatedVisitorHasGroup())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedVisitor();
                }
            }
        }

        public void OnAssignAccessCredentialCommand()
        {
            // Throws through the base class, as every command handler in this state does.
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowUserLocationCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnResetCredentialAPBCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
