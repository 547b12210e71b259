/*
 * Handles an alarm zone tree node at rest. On entry it runs the base idle setup, then hides the
 * delete command when the current operator lacks system administrator scope. Remote commands are
 * rejected in this state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneTreeNodeViewIdleState
        :
          TreeNodeViewIdleState
        , IAlarmZoneTreeNodeViewState
    {
        private readonly IAlarmZoneTreeNodeViewPresenterCommandStates _commandStates;

        public AlarmZoneTreeNodeViewIdleState(
            IAlarmZoneTreeNodeViewPresenterFSM presenterFSM, 
            IAlarmZoneTreeNodeViewPresenterActions actions,
            IAlarmZoneTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            // Delete is hidden after the base entry runs, so this is the last change made to
            // DeleteCommandState during entry.
            base.StateEntry();

            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                _commandStates.DeleteCommandState = CommandState.Hidden;
            }
        }

        #region IAlarmZoneTreeNodeViewEvents Members

        /// <summary>
        /// Unlike the editing state, this class rejects only the remote command.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
