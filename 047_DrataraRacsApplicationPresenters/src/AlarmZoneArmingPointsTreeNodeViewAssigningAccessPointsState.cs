/*
 * Runs the modal step of assigning arming access points. On entry it opens the assign dialog
 * through the presenter's actions, then routes the dialog's result to Success, Canceled or Error,
 * and each of these moves the presenter's state machine to its next state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    public class AlarmZoneArmingPointsTreeNodeViewAssigningAccessPointsState : AlarmZoneArmingPointsTreeNodeViewState
    {
        private readonly IAlarmZoneArmingPointsTreeNodeViewPresenterActions _actions;

        public AlarmZoneArmingPointsTreeNodeViewAssigningAccessPointsState(
            IAlarmZoneArmingPointsTreeNodeViewPresenterFSM presenterFSM, 
            IAlarmZoneArmingPointsTreeNodeViewPresenterActions actions,
            IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            AssignViewDialogResult result = _actions.ShowModalAssigningArmingAccessPointsView();

            switch (result)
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
                    // Any AssignViewDialogResult value without a case lands here, so a new result
                    // value needs its own branch.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // The state switches to filling child nodes before Expand is called, so the expansion
            // already runs under that state.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
            _actions.Expand();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // ShowAssigningError builds its text from the presenter's LastException. The error is
            // shown before the machine returns to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
