/*
 * Handles an alarm zone tree node while it is being edited. On Success it moves the presenter FSM
 * to the updating state and notifies listeners. If the edit gave the zone a different parent, it
 * also removes the node view and moves focus elsewhere in the tree. All assignment and
 * remote-command events are rejected in this state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneTreeNodeViewEditingState
        :
          TreeNodeViewEditingState
        , IAlarmZoneTreeNodeViewState
    {
        private readonly IAlarmZoneTreeNodeViewPresenterActions _actions;

        public AlarmZoneTreeNodeViewEditingState(
            IAlarmZoneTreeNodeViewPresenterFSM presenterFSM, 
            IAlarmZoneTreeNodeViewPresenterActions actions,
            IAlarmZoneTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            // The FSM is switched to StateUpdatingNodeView before any action runs, so the
            // notification and node moves below happen while the presenter is already updating.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

            _actions.NotifyEventNodeDataUpdated();

            // When the parent is unchanged, the node view stays in place and the notification is
            // the only effect.
            if (_actions.ParentChangedOnLastUpdating())
            {
                _actions.RemoveNodeView();

                // A zone that still has a parent keeps focus on itself after its old view is
                // removed.
                if (_actions.LastUpdatedAlarmZoneHasParent())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedAlarmZone();
                }
                else
                {
                    // A zone with no parent belongs at top level, so the root is focused first and
                    // the zone is then added under it and selected.
                    _actions.ChangeFocusedNodeToRootNode();
                    _actions.AddLastUpdatedAlarmZoneToRootNodeAndSelectIt();
                }
            }
        }

        #region IAlarmZoneTreeNodeViewEvents Members

        public void OnAssignAccessCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAlarmZoneCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserPersonCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
