/*
 * Handles the result of adding an access door under the doors root node, leaving entry and the
 * dialog to the base class. Only success differs: a door placed in a group gets focus, while a
 * door without a group takes the base success path. Group and entry-creator commands are refused
 * here.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDoorsTreeNodeViewAddingAccessDoorState : RootTreeNodeViewAddingChildNodeState, IRootAccessControllerDoorsTreeNodeViewState
    {
        readonly IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions _actions;

        public RootAccessControllerDoorsTreeNodeViewAddingAccessDoorState(
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM presenterFSM,
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions actions,
            IRootAccessControllerDoorsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            // Same order as the group case: report the new node, go idle, then move focus to the
            // door.
            if (_actions.LastAddedDoorHasGroup())
            {
                _actions.NotifyEventNewChildNodeAdded();
                PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                _actions.ChangeFocusedNodeToLastAddedDoor();
            }
            else
            {
                base.Success();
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
