/*
 * After the base success handling for the alarm-zones root node, commands for organization
 * operators are hidden and the command states are then pushed to the command source.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAlarmZonesTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootAccessControllerAlarmZonesTreeNodeViewState
    {
        private readonly IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions _actions;

        public RootAccessControllerAlarmZonesTreeNodeViewUpdatingNodeViewState(IRootTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions actions,
            IRootTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// Both extra calls run after base.Success, so they work on the command states the base has
        /// left in place.
        /// </summary>
        public override void Success()
        {
            base.Success();
            _actions.HideCommandsForOrganizationOperator();
            _actions.ApplyCommandStatesToCommandSource();
        }
    }
}
