/*
 * Idle state for the Zsrk virtual-controller node, adding an export-waiting-events command to the
 * base idle behavior.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class ZsrkVirtualControllerTreeNodeViewIdleState : TreeNodeViewIdleState, IZsrkVirtualControllerTreeNodeViewState
    {

        private readonly IZsrkVirtualControllerTreeNodeViewPresenterActions _actions;

        public ZsrkVirtualControllerTreeNodeViewIdleState(IZsrkVirtualControllerTreeNodeViewPresenterFSM presenterFSM, IZsrkVirtualControllerTreeNodeViewPresenterActions actions, IZsrkVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public void OnExportWaitingEventsCommand()
        {
            // PresenterFSM is cast to the Zsrk FSM interface to reach StateExportingWaitingEvents,
            // whose StateEntry runs the export and then returns to idle.
            PresenterFSM.CurrentState = (PresenterFSM as IZsrkVirtualControllerTreeNodeViewPresenterFSM).StateExportingWaitingEvents;
        }
    }
}
