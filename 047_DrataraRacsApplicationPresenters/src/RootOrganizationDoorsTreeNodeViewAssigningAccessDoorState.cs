/*
 * A state of the tree node presenter's state machine that, on entry, opens the modal dialog for
 * assigning access doors through the actions interface and turns the dialog result into a state
 * change. Success moves to the state that refills child nodes. Canceled returns to idle. Error
 * shows the assigning error first and then returns to idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationDoorsTreeNodeViewAssigningAccessDoorState : RootOrganizationDoorsTreeNodeViewState
    {
        private readonly IRootOrganizationDoorsTreeNodeViewPresenterActions _actions;

        public RootOrganizationDoorsTreeNodeViewAssigningAccessDoorState(
            IRootOrganizationDoorsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationDoorsTreeNodeViewPresenterActions actions,
            IRootOrganizationDoorsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Only these three results are handled. Any other value leaves the machine in this
            // state with no transition.
            switch (_actions.ShowModalAssigningAccessDoorsView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            // Refilling the child nodes lets doors assigned in the dialog appear under this node.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is shown before leaving the state, while the presenter still holds the
            // recorded exception.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
