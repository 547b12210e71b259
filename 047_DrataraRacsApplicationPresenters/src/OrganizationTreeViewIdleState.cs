/*
 * Idle state of the organization tree's state machine: it keeps the base idle behaviour unchanged
 * and adds a test command that forwards straight to TestCommandHandler on the presenter actions.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationTreeViewIdleState : TreeViewIdleState, IOrganizationTreeViewState
    {
        private readonly IOrganizationTreeViewPresenterActions _actions;

        public OrganizationTreeViewIdleState(IOrganizationTreeViewPresenterFSM presenterFSM,
            IOrganizationTreeViewPresenterActions actions, IOrganizationTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public void OnTestCommand()
        {
            // Runs the handler directly, with no state change or command state check in this
            // class.
            _actions.TestCommandHandler();
        }
    }
}
