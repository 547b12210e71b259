/*
 * A tree-view presenter state for adding an access-user asset under the root access-users node. On
 * entry it shows a modal adding view and passes the dialog result to the success, cancel or error
 * handler. On success it reports a new child node, sets the state machine back to idle, then
 * focuses the new asset if it has a group or else selects it. While this state is current, all
 * five command handlers reject their command through ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUsersTreeNodeViewAddingAccessUserAssetState :
        RootTreeNodeViewAddingChildNodeState,
        IRootAccessUsersTreeNodeViewState
    {
        /// <summary>
        /// The same actions object handed to the base constructor, kept with this interface type so
        /// the asset-specific calls are available.
        /// </summary>
        private readonly IRootAccessUsersTreeNodeViewPresenterActions _actions;

        public RootAccessUsersTreeNodeViewAddingAccessUserAssetState(IRootAccessUsersTreeNodeViewPresenterFSM presenterFSM, IRootAccessUsersTreeNodeViewPresenterActions actions, IRootAccessUsersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalAddingAccessUserAssetView())
            {
                case AddViewDialogResult.OK:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // A result other than OK, Canceled or Error throws, so an unexpected dialog
                    // outcome is never silently ignored.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            _actions.NotifyEventNewChildNodeAdded();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            // The focus change or selection runs only after idle is already the current state.
            if (_actions.LastAddedAssetHasGroup())
                _actions.ChangeFocusedNodeToLastAddedAsset();
            else
                _actions.SelectLastAddedAsset();
        }

        #region Event Handling

        public void OnAddNewAccessUserGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddNewAccessUserPersonCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddNewAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddNewAccessUserVisitorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowPersonCreateOnlineWizardCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
