/*
 * Adds no behavior of its own: it joins the generic tree node idle state to the
 * alarm-system-object state interface, passing the presenter FSM, actions and command states
 * straight to the base constructor.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    public class AlarmSystemObjectTreeNodeViewIdleState : TreeNodeViewIdleState, IAlarmSystemObjectTreeNodeViewState
    {
        public AlarmSystemObjectTreeNodeViewIdleState(
            IAlarmSystemObjectTreeNodeViewPresenterFSM presenterFSM,
            IAlarmSystemObjectTreeNodeViewPresenterActions actions,
            IAlarmSystemObjectTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
    }
}
