/*
 * Defines the organization tree view's filling state, which reuses the generic filling-state
 * behavior and answers the test command by calling the inherited ThrowInvalidOperationException
 * helper.
 */
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationTreeViewFillingViewState : TreeViewFillingViewState, IOrganizationTreeViewState
    {
        /// <summary>
        /// Passes the FSM, actions and command states unchanged to the base state.
        /// </summary>
        public OrganizationTreeViewFillingViewState(IOrganizationTreeViewPresenterFSM presenterFSM, IOrganizationTreeViewPresenterActions actions, IOrganizationTreeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnTestCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
