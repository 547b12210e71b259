/*
 * Opens the modal view for assigning access rights to a group and turns its result into a state
 * transition. Assigned leads to the filling-child-nodes state and then expands the node.
 * NotAssigned leads straight to idle, Error shows the assigning error before idle, and any other
 * result throws NotImplementedException.
 */
using Dratara.Application.Presenters.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightsGroupTreeNodeViewAssigningAccessRightsState : AccessRightsGroupTreeNodeViewState
    {
        private readonly IAccessRightsGroupTreeNodeViewPresenterActions _actions;

        public AccessRightsGroupTreeNodeViewAssigningAccessRightsState(IAccessRightsGroupTreeNodeViewPresenterFSM presenterFSM, IAccessRightsGroupTreeNodeViewPresenterActions actions, IAccessRightsGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalAssigningAccessRightsView())
            {
                case AssignViewDialogResult.Assigned:
                    Success();
                    break;
                case AssignViewDialogResult.NotAssigned:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // The state switches to filling child nodes before Expand is called, so Expand runs
            // with the presenter already in that state.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
            _actions.Expand();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
