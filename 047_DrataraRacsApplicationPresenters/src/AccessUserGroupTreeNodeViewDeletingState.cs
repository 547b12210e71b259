/*
 * Asks the operator to confirm deleting an access user group node. On Yes it clears the
 * auto-unlink flag and continues into the generic deleting flow; on No it cancels. After the base
 * success handling it raises the node-data-deleted notification and returns the presenter to idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities.AccessUser.CrossFunctional;
using System;
using System.Linq.Expressions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        private readonly IAccessUserGroupTreeNodeViewPresenterActions _actions;

        public AccessUserGroupTreeNodeViewDeletingState(
            IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserGroupTreeNodeViewPresenterActions actions,
            IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Only Yes and No are handled; any other dialog result throws NotImplementedException.
            switch (_actions.ShowModalAcceptDeletingMessage())
            {
                case AcceptQueryMessageDialogResult.Yes:
                    _actions.SetDeleteWithAutoUnlinkFlag(false);
                    Continue();
                    break;
                case AcceptQueryMessageDialogResult.No:
                    Canceled();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            base.Success();
            _actions.NotifyEventNodeDataDeleted();
            // The explicit move to idle is the last step, after base.Success and the deleted
            // notification have both run.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
