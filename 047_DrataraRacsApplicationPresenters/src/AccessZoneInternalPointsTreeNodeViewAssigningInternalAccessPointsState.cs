/*
 * A step of the internal access points node's state machine that, on entry, opens the modal
 * assignment dialog and picks the next state from the dialog result. Success refills the child
 * nodes, a cancel returns to idle, and a fault shows an error and then returns to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState:
        AccessZoneInternalPointsTreeNodeViewState
    {
        #region Constructors

        public AccessZoneInternalPointsTreeNodeViewAssigningInternalAccessPointsState(IAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneInternalPointsTreeNodeViewPresenterActions actions, IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // Kept as the typed actions interface, because the dialog and error calls below are
            // not on the base state's members.
            _actions = actions;
        }

        #endregion

        public override void StateEntry()
        {
            //Show internal access points assigning view as a modal window
            switch (_actions.ShowModalAssigningInternalAccessPointsView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Fault:
                    Error();
                    break;
                default:
                    // A dialog result outside the three handled values stops the transition with
                    // an exception.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // Refilling child nodes after a successful assignment lets the tree show the points
            // that were just assigned.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error text is shown before the state changes, so the user sees it before the
            // node goes back to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        private readonly IAccessZoneInternalPointsTreeNodeViewPresenterActions _actions;
    }
}
