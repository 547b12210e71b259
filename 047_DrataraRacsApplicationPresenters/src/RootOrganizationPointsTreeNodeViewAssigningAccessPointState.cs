/*
 * Runs the assigning step of the organization points tree node's state machine. On entry it asks
 * the presenter's actions to show the modal access point assigning dialog, then turns the dialog's
 * result into a transition. Ok moves to the child node filling state, and Cancel goes back to
 * idle. Error first shows the assigning error and then goes back to idle, so the only difference
 * from Cancel is the message.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public class RootOrganizationPointsTreeNodeViewAssigningAccessPointState : RootOrganizationPointsTreeNodeViewState
    {
        private readonly IRootOrganizationPointsTreeNodeViewPresenterActions _actions;

        public RootOrganizationPointsTreeNodeViewAssigningAccessPointState(IRootOrganizationPointsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationPointsTreeNodeViewPresenterActions actions, IRootOrganizationPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalAssigningAccessPointsView())
            {
                case AssignViewDialogResult.Ok:
                    Success();
                    break;

                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;

                case AssignViewDialogResult.Error:
                    Error();
                    break;

                default:
                    // Any result other than Ok, Cancel or Error throws instead of choosing a
                    // state.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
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
