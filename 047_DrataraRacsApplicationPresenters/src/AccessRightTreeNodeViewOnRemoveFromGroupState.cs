/*
 * Removes the access right node from its group as soon as the state is entered, using the boolean
 * result of RemoveFromGroup to choose between Success and Error. On success the parent node is
 * collapsed and this node expanded before the presenter goes back to idle. On failure or cancel
 * the presenter returns to idle without any message or tree change.
 */
using Dratara.Racs.Domain.MainModule.Entities.AccessRight.CrossFunctional;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightTreeNodeViewOnRemoveFromGroupState : AccessRightTreeNodeViewState
    {
        private readonly IAccessRightsTreeNodeViewPresenterActions _actions;

        public AccessRightTreeNodeViewOnRemoveFromGroupState(IAccessRightsTreeNodeViewPresenterFSM presenterFSM, IAccessRightsTreeNodeViewPresenterActions actions, IAccessRightsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            if (_actions.RemoveFromGroup())
            {
                Success();
            }
            else
            {
                Error();
            }
        }

        public override void Success()
        {
            Actions.CollapseParent();
            Actions.Expand();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
