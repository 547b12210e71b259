/*
 * A state of the schedule tree node state machine that opens the weekly schedules editing dialog
 * on entry and reacts to its result, which is typed as AddViewDialogResult. On success it reloads
 * the node and continues with filling child nodes. Cancel and error both end in idle; on error the
 * dialog is reopened and the failure is logged through LogAddingError first.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class ScheduleTreeNodeViewEditingWeeklySchedulesState : ScheduleTreeNodeViewState
    {
        #region Private fields

        private readonly IScheduleTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public ScheduleTreeNodeViewEditingWeeklySchedulesState(IScheduleTreeNodeViewPresenterFSM presenterFSM, IScheduleTreeNodeViewPresenterActions actions, IScheduleTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Overriden methods from base class

        public override void StateEntry()
        {
            // A result outside the three handled values throws ArgumentOutOfRangeException.
            switch (_actions.ShowModalEditingWeeklySchedulesView())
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
            // Success uses the base Actions for the generic reload. The node view is refreshed
            // only if that reload succeeded, and the next state is the same either way.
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
            _actions.ShowModalEditingWeeklySchedulesView();
            _actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}
