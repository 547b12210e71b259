/*
 * Finishes a tree node's delete cycle for alarm zones: when deletion succeeds it raises the
 * node-data-deleted notification, moves focus off the removed node, and puts the presenter's state
 * machine back into its idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        private readonly IAlarmZoneTreeNodeViewPresenterActions _actions;

        public AlarmZoneTreeNodeViewDeletingState(IAlarmZoneTreeNodeViewPresenterFSM presenterFSM,
            IAlarmZoneTreeNodeViewPresenterActions actions,
            IAlarmZoneTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // Holds the alarm-zone-specific actions interface, through which Success calls
            // NotifyEventNodeDataDeleted and SetFocusAfterDeletion.
            _actions = actions;
        }

        #region Overrides of PresenterStateBase

        public override void Success()
        {
            _actions.NotifyEventNodeDataDeleted();
            _actions.SetFocusAfterDeletion();
            // The switch to StateIdle comes last, after the notification and the focus move have
            // run.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}
