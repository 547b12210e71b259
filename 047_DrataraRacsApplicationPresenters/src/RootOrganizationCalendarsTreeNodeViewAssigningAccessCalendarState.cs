/*
 * Runs the calendar-assigning step of the root organization calendars node's state machine. Entry
 * opens a modal assign dialog and routes its result to Success, Canceled or Error. Success
 * refreshes a collapsed node's children and then hands over to the child-filling state. Cancel and
 * error return to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCalendarsTreeNodeViewAssigningAccessCalendarState : RootOrganizationCalendarsTreeNodeViewState
    {
        /// <summary>
        /// Kept under the calendar-specific actions type: the dialog and the error display go
        /// through it, while tree operations use the inherited Actions.
        /// </summary>
        private readonly IRootOrganizationCalendarsTreeNodeViewPresenterActions _actions;

        public RootOrganizationCalendarsTreeNodeViewAssigningAccessCalendarState(IRootOrganizationCalendarsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCalendarsTreeNodeViewPresenterActions actions, IRootOrganizationCalendarsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            var res = _actions.ShowModalAssigningCalendarsView();

            switch (res)
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;

                case AssignViewDialogResult.Abort:
                    Canceled();
                    break;

                case AssignViewDialogResult.Error:
                    Error();
                    break;

                // Any dialog result other than the three handled values ends state entry with an
                // exception.
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // An expanded node is left alone. A collapsed node is loaded and, only if loading
            // succeeds, gets every child except the one with id LastAddedObjectId, is marked as
            // having children, and is expanded.
            var expanded = Actions.IsFocusedNodeExpanded();
            if (!expanded)
            {
                var res = Actions.GetChildNodesDataFromDatasource();
                if (res == GetDataFromDatasourceResult.Success)
                {
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
            }

            // The switch to child filling happens whether or not loading succeeded.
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

        /// <summary>
        /// Expansion requests that arrive while this state is current are ignored.
        /// </summary>
        public override void OnExpand()
        {
            // Intentionally left empty
        }
    }
}
