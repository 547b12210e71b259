/*
 * The presenter's state machine enters this state to run the modal dialog for assigning internal
 * access points to a perimeter zone. The state then moves on according to the dialog's outcome.
 * StateEntry maps the three dialog outcomes to Success, Canceled or Error. Success switches to the
 * child-filling state. Canceled and Error switch to idle, and Error first shows the assigning
 * error message.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState : PerimeterZoneInternalPointsTreeNodeViewState
    {
        /// <summary>
        /// The same actions object also goes to the base constructor, and this copy is used to open
        /// the dialog and show the error.
        /// </summary>
        private readonly IPerimeterZoneInternalPointsTreeNodeViewPresenterActions _actions;

        public PerimeterZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState(
            IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM, 
            IPerimeterZoneInternalPointsTreeNodeViewPresenterActions actions, 
            IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region State Entry & Exit

        public override void StateEntry()
        {
            // The result is read as soon as this call returns, so it holds whatever the dialog's
            // result callback last stored.
            var assignViewDialogResult = _actions.ShowModalAssigningInternalAccessPointsView();

            switch (assignViewDialogResult)
            {
                case AssignViewDialogResult.Passed:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Failed:
                    Error();
                    break;
                // Any enum value other than the three handled ones throws, and no state change
                // takes place.
                default:
                    throw new NotImplementedException();
            }
        }

        #endregion

        #region Transitions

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

        #endregion
    }
}
