/*
 * A state of the schedule tree node state machine that opens the special-events adding dialog on
 * entry and moves on according to its result. On success it reloads the node and continues with
 * filling child nodes. On cancel it returns to idle, and on error it logs before returning to
 * idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class ScheduleTreeNodeViewAddingSpecialEventState : ScheduleTreeNodeViewState
    {
        #region Private fields

        private readonly IScheduleTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public ScheduleTreeNodeViewAddingSpecialEventState(IScheduleTreeNodeViewPresenterFSM presenterFSM, IScheduleTreeNodeViewPresenterActions actions, IScheduleTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Overriden methods from base class

        public override void StateEntry()
        {
            // Each AddViewDialogResult value has its own handler; any other value throws
            // ArgumentOutOfRangeException.
            switch (_actions.ShowModalAddingSpecialeventsView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            // The node view is updated only when the reload succeeded, yet the state moves to
            // filling child nodes either way.
            if (Actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.UpdateNodeView();
            }

            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The dialog is shown again before the error is logged and the machine returns to
            // idle.
            _actions.ShowModalAddingSpecialeventsView();
            _actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}
