/*
 * Editing state of an access-user asset node. On a successful edit it moves the presenter's state
 * machine to node-view updating, then keeps the tree in step with the asset's group. The asset
 * commands are not allowed while editing, and each one calls ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetTreeNodeViewEditingState : TreeNodeViewEditingState, IAccessUserAssetTreeNodeViewState
    {
        #region Fields

        /// <summary>
        /// Typed copy of the actions passed to the base, which gives Success the asset-specific
        /// calls.
        /// </summary>
        private readonly IAccessUserAssetTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public AccessUserAssetTreeNodeViewEditingState(IAccessUserAssetTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetTreeNodeViewPresenterActions actions,
            IAccessUserAssetTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Base Editing State Implementation

        public override void Success()
        {
            // The state changes before the notification goes out.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.NotifyEventNodeDataUpdated();
            // A node is moved only if it sits under a group and that group changed. It is removed
            // here, and if the asset still has a group, focus moves to it there; an asset left
            // without a group only loses this node.
            if (_actions.IsGroupChildNode() && _actions.GroupHasChangedOnLastUpdating())
            {
                _actions.RemoveNodeView();
                if (_actions.LastUpdatedAssetHasGroup())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedAsset();
                }
            }
        }

        #endregion

        #region Implementation of IAccessUserAssetTreeNodeViewEvents

        /// <summary>
        /// Assigning credentials, showing assets or location, and assigning assets are all rejected
        /// in this state.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowAuthorizedAssetsCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowUserLocationCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
