/*
 * Completes the adding of an alarm zone under an access controller's alarm-zone root node, as one
 * state of that presenter's state machine. When Success is reported and the zone just added has a
 * parent, it notifies listeners that a child node was added, returns the machine to its idle state
 * and then moves focus to the new zone. A zone without a parent takes the base adding-child
 * state's Success handling.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Messaging;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAlarmZonesTreeNodeViewAddingAlarmZoneState : RootTreeNodeViewAddingChildNodeState, IRootAccessControllerAlarmZonesTreeNodeViewState
    {
        #region private members

        /// <summary>
        /// Kept as the alarm-zone-specific actions interface so that the parent check, event and
        /// focus calls below are reachable.
        /// </summary>
        private readonly IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions _actions;

        #endregion

        #region constructors

        public RootAccessControllerAlarmZonesTreeNodeViewAddingAlarmZoneState(
            IRootAccessControllerAlarmZonesTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions actions, IRootAccessControllerAlarmZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region overrided methods

        public override void Success()
        {
            if (_actions.LastAddedAlarmZoneHasParent())
            {
                _actions.NotifyEventNewChildNodeAdded();
                // Idle is set before the focus change, so focusing runs with the machine already
                // out of this adding state.
                PresenterFSM.CurrentState = PresenterFSM.StateIdle;

                _actions.ChangeFocusedNodeToLastAddedAlarmZone();
            }
            else
            {
                base.Success();
            }
        }

        #endregion
    }
}
