/*
 * Replaces the success step of the access door group deletion flow. It notifies that the node data
 * was deleted, moves the focus, and then returns the presenter to StateIdle.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessDoorGroupTreeNodeViewDeletingState : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewDeletingState
    {
        private readonly IAccessDoorGroupTreeNodeViewPresenterActions _actions;
        public AccessDoorGroupTreeNodeViewDeletingState(
            IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM,
            IAccessDoorGroupTreeNodeViewPresenterActions actions,
            IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            _actions.NotifyEventNodeDataDeleted();
            // Focus moves only after the deletion event has been raised, and the idle transition
            // comes last.
            _actions.SetFocusAfterDeletion();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
