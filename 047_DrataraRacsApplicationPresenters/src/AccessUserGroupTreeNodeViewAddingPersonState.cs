/*
 * Handles adding a person to an access user group through a modal view, as one state of the group
 * node presenter. Added leads to Success, NotAdded to Canceled and Error to Error. Both Canceled
 * and Error return to idle, and Error first shows the assigning error; an unrecognized result
 * throws NotImplementedException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities.AccessUser.CrossFunctional;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupTreeNodeViewAddingPersonState : AccessUserGroupTreeNodeViewState
    {
        private readonly IAccessUserGroupTreeNodeViewPresenterActions _actions;

        public AccessUserGroupTreeNodeViewAddingPersonState(IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM, IAccessUserGroupTreeNodeViewPresenterActions actions, IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalAddingPersonView())
            {
                case AddViewDialogResult.Added:
                    Success();
                    break;
                case AddViewDialogResult.NotAdded:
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
            // Focus reaches the new person in two steps, each preceded by a collapse and expand:
            // first the group's persons node, then the last added person. The presenter is already
            // in the updating-node-view state while these tree operations run.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.Collapse();
            _actions.Expand();
            _actions.ChangeFocusedNodeToGroupPersonsNode();
            _actions.Collapse();
            _actions.Expand();
            _actions.ChangeFocusedNodeToLastAddedPerson();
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
