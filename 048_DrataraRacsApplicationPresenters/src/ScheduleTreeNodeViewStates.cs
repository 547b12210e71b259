/*
 * Two states of a schedule tree node presenter's state machine handle the weekly-schedule and
 * exception-schedule commands. The idle state accepts both commands and moves the machine on by
 * assigning the matching state to PresenterFSM.CurrentState. The general state rejects both
 * through the inherited ThrowInvalidOperationException helper.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.EventLog;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    #region IdleState

    public class ScheduleTreeNodeViewIdleState : TreeNodeViewIdleState, IScheduleTreeNodeViewState, IScheduleTreeNodeViewEvents
    {
        public ScheduleTreeNodeViewIdleState(IScheduleTreeNodeViewPresenterFSM presenterFsm,
            IScheduleTreeNodeViewPresenterActions actions,
            IScheduleTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFsm, actions, commandStates)
        {
        }


        /// <summary>
        /// Moves the machine to the weekly-schedule editing state that the presenter FSM exposes.
        /// </summary>
        public void OnEditWeeklySchedulesCommand()
        {
            // The as cast gives null if PresenterFSM is not the schedule FSM interface, and
            // reading the property would then throw; the constructor only accepts that interface.
            PresenterFSM.CurrentState = (PresenterFSM as IScheduleTreeNodeViewPresenterFSM).StateEditWeeklySchedules;
        }

        public void OnAddNewExceptionScheduleCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IScheduleTreeNodeViewPresenterFSM).StateAddingNewExceptionSchedule;
        }

    }

    #endregion
       
    #region State
    
    /// <summary>
    /// States built on this class reject both schedule commands unless they supply their own
    /// handling.
    /// </summary>
    public class ScheduleTreeNodeViewState : TreeNodeViewState, IScheduleTreeNodeViewState, IScheduleTreeNodeViewEvents
    {
        public ScheduleTreeNodeViewState(IScheduleTreeNodeViewPresenterFSM presenterFsm,
            IScheduleTreeNodeViewPresenterActions actions,
            IScheduleTreeNodeViewPresenterCommandStates commandStates) : base(presenterFsm, actions, commandStates)
        {
        }

        public void OnAddNewExceptionScheduleCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnEditWeeklySchedulesCommand()
        {
            ThrowInvalidOperationException();
        }
    }

    #endregion
}
