/*
 * A state that opens the modal dialog for assigning exit access points as soon as it is entered,
 * then moves the presenter on according to the dialog's result. Success goes to refilling child
 * nodes. Cancel goes back to idle. Error shows a message first and then goes back to idle. The
 * next state is set straight away, so this state never waits for further events.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneExitPointsTreeNodeViewAssigningExitAccessPointsState : AccessZoneExitPointsTreeNodeViewState
    {
        #region Fields

        private readonly IAccessZoneExitPointsTreeNodeViewPresenterActions _actions;

        #endregion

        public AccessZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(
            IAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IAccessZoneExitPointsTreeNodeViewPresenterActions actions,
            IAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region IRootTreeNodeViewState members

        public override void StateEntry()
        {
            // The result is read once, as the return value of the presenter action, which returns
            // whatever the assign-dialog callback last stored.
            switch (_actions.ShowModalAssigningExitAccessPointsView())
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
                    // Only the three listed results are expected; any other enum value throws
                    // instead of leaving the presenter in this state.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            // On success, child nodes are filled again from the data source, because the dialog
            // result carries no data about which exit points were assigned.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error text is built from the presenter's LastException, so the message reflects
            // whichever operation stored it last.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}
