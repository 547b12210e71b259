/*
 * Handles the tree node's access-zone assignment step. On entry it opens the modal assignment
 * dialog through the presenter's actions and routes the dialog result to Success, Canceled or
 * Error. Each of these sets the presenter's state machine to a new state: filling child nodes
 * after a successful assignment, otherwise idle, with an error shown first on failure.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationZonesTreeNodeViewAssigningAccessZoneState : RootOrganizationZonesTreeNodeViewState
    {
        private readonly IRootOrganizationZonesTreeNodeViewPresenterActions _actions;

        public RootOrganizationZonesTreeNodeViewAssigningAccessZoneState(
            IRootOrganizationZonesTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationZonesTreeNodeViewPresenterActions actions,
            IRootOrganizationZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(
                presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region Implementation of IRootOrganizationZonesTreeNodeViewState

        public override void StateEntry()
        {
            // The dialog is modal, so the state change happens only after it returns. A result
            // outside the three handled values throws NotImplementedException.
            switch (_actions.ShowModalAssigningAccessZonesView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new System.NotImplementedException();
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
            // The error text is built from the presenter's LastException before the state goes
            // back to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}
