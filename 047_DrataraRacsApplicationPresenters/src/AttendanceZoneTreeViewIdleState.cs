/*
 * Idle state of the attendance zone tree view; beyond the base idle state it only passes the test
 * command on to the presenter's TestCommandHandler.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class AttendanceZoneTreeViewIdleState : TreeViewIdleState, IAttendanceZoneTreeViewState {
        #region Class Fields

        /// <summary>
        /// The same actions object given to the base constructor, kept with its typed interface so
        /// OnTestCommand can reach TestCommandHandler.
        /// </summary>
        private readonly IAttendanceZoneTreeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public AttendanceZoneTreeViewIdleState(IAttendanceZoneTreeViewPresenterFSM presenterFSM,
            IAttendanceZoneTreeViewPresenterActions actions, IAttendanceZoneTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
            _actions = actions;
        }
        #endregion

        #region Methodss

        public void OnTestCommand() {
            _actions.TestCommandHandler();
        }

        #endregion
    }
}
