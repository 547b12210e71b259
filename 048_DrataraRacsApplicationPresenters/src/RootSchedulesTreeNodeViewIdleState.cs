/*
 * Idle state of the schedules root folder: it opens the schedule preview directly, and begins "add
 * based on" by switching the state machine to its schedule-selecting state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootSchedulesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootSchedulesTreeNodeViewState
    {
        private readonly IRootSchedulesTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IRootSchedulesTreeNodeViewPresenterActions _actions;

        public RootSchedulesTreeNodeViewIdleState(IRootSchedulesTreeNodeViewPresenterFSM presenterFSM,
            IRootSchedulesTreeNodeViewPresenterActions actions,
            IRootSchedulesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        #region --- ViewEvents ---

        public void OnShowSchedulesPreviewCommand()
        {
            // Delegates to the presenter's actions, which open the schedule selection dialog
            // without changing state.
            _actions.ShowPresentAccessPreview();
        }

        public void OnAddScheduleBaseOnCommand()
        {
            // Only switches state. Selecting and copying the schedule are left to the state the
            // machine enters.
            _presenterFSM.CurrentState = _presenterFSM.StateSelectingSchedule;
        }

        #endregion
    }
}
