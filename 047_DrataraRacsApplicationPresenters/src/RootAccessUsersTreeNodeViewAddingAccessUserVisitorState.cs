/*
 * Runs while a visitor is being added under the root access-users node. On entry it opens a modal
 * adding view and passes the result to the success, cancel or error handler. On success it
 * announces the new child node and returns the presenter to idle. It then either moves focus to
 * the added visitor, when that visitor has a group, or selects it. While this state is current,
 * every command to add a group, person, visitor or asset, or to open the online person wizard,
 * throws the base class's invalid-operation exception, so no second add can begin.
 */
using System;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUsersTreeNodeViewAddingAccessUserVisitorState : RootTreeNodeViewAddingChildNodeState, IRootAccessUsersTreeNodeViewState, IRootAccessUsersTreeNodeViewEvents, IRootTreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        /// <summary>
        /// Typed as the access-users actions so that the visitor dialog and the focus and selection
        /// calls can be made. The same object is also passed to the base class.
        /// </summary>
        private readonly IRootAccessUsersTreeNodeViewPresenterActions _actions;

        public RootAccessUsersTreeNodeViewAddingAccessUserVisitorState(IRootAccessUsersTreeNodeViewPresenterFSM presenterFSM, IRootAccessUsersTreeNodeViewPresenterActions actions, IRootAccessUsersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Canceled and Error come from the base class. A dialog result outside the three
            // handled values throws NotImplementedException.
            switch (_actions.ShowModalAddingAccessUserVisitorView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;

                case AddViewDialogResult.Cancel:
                    Canceled();
                    break;

                case AddViewDialogResult.Error:
                    Error();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            _actions.NotifyEventNewChildNodeAdded();

            // The presenter is set back to idle before the focus or selection change below.
            // Whatever that change triggers then reaches the idle state rather than this adding
            // state.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            // Two ways of bringing the new visitor into view, chosen by whether the last added
            // visitor has a group.
            if (_actions.LastAddedVisitorHasGroup())
            {
            _actions.ChangeFocusedNodeToLastAddedVisitor();

            }
            else
            {
                _actions.SelectLastAddedVisitor();
            }
        }

        /// <summary>
        /// This handler and the four after it throw, so any add or wizard command issued during the
        /// add is rejected.
        /// </summary>
        public void OnAddNewAccessUserGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddNewAccessUserPersonCommand()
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

        public void OnAddNewAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
