/*
 * Alarm zones root tree node state that adds no behaviour of its own.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAlarmZonesTreeNodeViewState : RootTreeNodeViewState, IRootAccessControllerAlarmZonesTreeNodeViewState
    {
        /// <summary>
        /// Unlike the idle state, this takes the generic root FSM, actions and command states,
        /// passed straight to the base.
        /// </summary>
        public RootAccessControllerAlarmZonesTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates) : base(controllerFSM, actions, commandStates)
        {
        }
    }
}
