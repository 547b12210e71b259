/*
 * After an alarm zone is added under this node, notifies listeners, switches the presenter to the
 * updating state, then refreshes the tree and focuses the new zone.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneTreeNodeViewAddingAlarmZoneState : TreeNodeViewAddingChildNodeState
    {
        #region Fields

        /// <summary>
        /// Held as the alarm zone actions interface so Collapse, Expand and the focus change can be
        /// called directly.
        /// </summary>
        private readonly IAlarmZoneTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors & Destructors

        public AlarmZoneTreeNodeViewAddingAlarmZoneState(IAlarmZoneTreeNodeViewPresenterFSM presenterFSM, IAlarmZoneTreeNodeViewPresenterActions actions, IAlarmZoneTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Methods

        #region Overrides of TreeNodeViewAddingChildNodeState

        public override void Success()
        {
            Actions.NotifyEventNewChildNodeAdded();
            // The state is switched before the collapse and expand calls, so they run while the
            // updating state is current. Expand is called once more after focus moves.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.Collapse();
            _actions.Expand();
            _actions.ChangeFocusedNodeToLastAddedAlarmZone();
            _actions.Expand();
        }

        #endregion

        #endregion
    }
}
