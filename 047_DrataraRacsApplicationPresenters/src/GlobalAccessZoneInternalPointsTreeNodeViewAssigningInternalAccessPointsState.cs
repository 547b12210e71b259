/*
 * Handles the step where internal access points are assigned to a global access zone. On entry it
 * opens the assign dialog through the presenter actions and turns the dialog result into a
 * transition. Ok moves the presenter to StateFillingChildNodes so the child list is read again.
 * Cancel returns to StateIdle, and Error shows an error message before returning to StateIdle.
 */
using System;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState
        : GlobalAccessZoneInternalPointsTreeNodeViewState
    {
        /// <summary>
        /// Kept as its own field so the state can call the presenter's assign-specific actions,
        /// such as ShowModalAssigningInternalAccessPointsView and ShowAssigningError.
        /// </summary>
        private readonly IGlobalAccessZoneInternalPointsTreeNodeViewPresenterActions _actions;

        public GlobalAccessZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState(IGlobalAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM,
                                                                                             IGlobalAccessZoneInternalPointsTreeNodeViewPresenterActions actions,
                                                                                             IGlobalAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The result decides the next state; any value outside the three handled cases throws
            // NotSupportedException.
            var dialogResult = _actions.ShowModalAssigningInternalAccessPointsView();

            switch (dialogResult)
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
                    throw new NotSupportedException();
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
