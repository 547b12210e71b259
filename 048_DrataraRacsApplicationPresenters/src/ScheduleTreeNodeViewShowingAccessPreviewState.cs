/*
 * A state that, on entry, opens the special-events adding view through the schedule actions and
 * then returns the state machine to idle.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class ScheduleTreeNodeViewShowingAccessPreviewState : ScheduleTreeNodeViewState
    {
        #region Private fields

        private readonly IScheduleTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public ScheduleTreeNodeViewShowingAccessPreviewState(IScheduleTreeNodeViewPresenterFSM presenterFSM,
            IScheduleTreeNodeViewPresenterActions actions, IScheduleTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Overriden methods from base class

        public override void StateEntry()
        {
            // The dialog's return value is ignored, so the move to idle happens whatever the user
            // chose.
            _actions.ShowModalAddingSpecialeventsView();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        
        #endregion
    }
}
