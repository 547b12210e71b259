/*
 * Runs the modal dialog for assigning entry access points as soon as the state is entered, then
 * turns the dialog result into a transition of the presenter's state machine. Ok moves to
 * refilling the child nodes so newly assigned points appear, Cancel returns to idle, and Error
 * first shows the assigning error and then returns to idle. A result outside these three cases
 * leaves the current state unchanged.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class PerimeterZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState : PerimeterZoneEntryPointsTreeNodeViewState {
        private readonly IPerimeterZoneEntryPointsTreeNodeViewPresenterActions _actions;

        public PerimeterZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM, IPerimeterZoneEntryPointsTreeNodeViewPresenterActions actions, IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
            _actions = actions;
        }

        public override void StateEntry() {
            var modalResult = _actions.ShowModalAssigningEntryAccessPointsView();

            switch(modalResult) {
                case AssignViewDialogResult.Ok:
                    Success();
                    break;

                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;

                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success() {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled() {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error() {
            // The message is shown before the state changes, so the user sees it while this state
            // is still current.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
