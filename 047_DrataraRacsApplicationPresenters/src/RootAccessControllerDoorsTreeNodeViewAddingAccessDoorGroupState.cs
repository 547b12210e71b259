/*
 * Runs the modal dialog for adding an access door group under the doors root node and turns its
 * result into a state transition. Entering the state shows the dialog at once. A success reports
 * the new node, returns the presenter to idle, then moves focus or selection to the new group. The
 * group and entry-creator commands are refused while this state is current.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDoorsTreeNodeViewAddingAccessDoorGroupState : RootTreeNodeViewAddingChildNodeState, IRootAccessControllerDoorsTreeNodeViewState
    {
        readonly IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions _actions;

        public RootAccessControllerDoorsTreeNodeViewAddingAccessDoorGroupState(
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM presenterFSM,
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions actions,
            IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Each known dialog result goes to the matching base handler; any other value throws
            // NotImplementedException instead of leaving the presenter in this state.
            switch (_actions.ShowModalAddingAccessDoorGroupView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;

                case AddViewDialogResult.Canceled:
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
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            // A group that has a parent is reached by moving focus to it; a group without one is
            // selected directly.
            if (_actions.LastAddedGroupHasParent())
            {
                _actions.ChangeFocusedNodeToLastAddedGroup();
            }
            else
            {
                _actions.SelectLastAddedGroup();
            }
        }

        public void OnAddGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowEntryCreatorCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
