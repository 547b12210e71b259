/*
 * Provides a transient state for an attendance zone tree node presenter. On entry it shows
 * attendance monitoring through the presenter actions and then sets the presenter's current state
 * back to StateIdle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region StateMachine
    #region Implementation
    public class AttendanceZoneTreeNodeViewShowingAttendanceMonitoringState : AttendanceZoneTreeNodeViewState
    {
        private readonly IAttendanceZoneTreeNodeViewPresenterActions _actions;

        public AttendanceZoneTreeNodeViewShowingAttendanceMonitoringState(IAttendanceZoneTreeNodeViewPresenterFSM presenterFSM, IAttendanceZoneTreeNodeViewPresenterActions actions, IAttendanceZoneTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // No result is read from ShowAttendanceMonitoring. Once it returns, the state switches
            // to idle whatever the view did, so the presenter never stays in this state.
            _actions.ShowAttendanceMonitoring();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
    #endregion
    #endregion
}
