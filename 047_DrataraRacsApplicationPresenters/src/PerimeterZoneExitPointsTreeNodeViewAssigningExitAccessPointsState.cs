/*
 * Drives the modal step that assigns exit access points to a perimeter zone. StateEntry asks the
 * actions to show the assign dialog and maps its result onto one of three transitions. Ok moves
 * the presenter to its filling-child-nodes state, Cancel returns it to idle, and Error shows the
 * assigning error before returning to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneExitPointsTreeNodeViewAssigningExitAccessPointsState
            : PerimeterZoneExitPointsTreeNodeViewState
    {
        /// <summary>
        /// Held for StateEntry and Error, which open the dialog and show the error through it.
        /// </summary>
        private readonly IPerimeterZoneExitPointsTreeNodeViewPresenterActions _actions;

        public PerimeterZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(
            IPerimeterZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneExitPointsTreeNodeViewPresenterActions actions,
            IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            AssignViewDialogResult modalAssigningViewResult = _actions.ShowModalAssigningExitAccessPointsView();
            switch (modalAssigningViewResult)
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
                // Any value outside the three known results, such as an unnamed value cast to the
                // enum, raises an exception and leaves the current state unchanged.
                default:
                    throw new ArgumentOutOfRangeException();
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
