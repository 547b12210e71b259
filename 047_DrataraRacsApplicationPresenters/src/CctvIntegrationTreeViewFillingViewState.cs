/*
 * Adapts the shared tree-view filling state to CCTV integration, so the test command has a handler
 * while the tree is in this state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvIntegrationTreeViewFillingViewState : TreeViewFillingViewState, ICctvIntegrationTreeViewState
    {
        /// <summary>
        /// The CCTV-integration FSM, actions and command states are passed unchanged to the base
        /// constructor.
        /// </summary>
        public CctvIntegrationTreeViewFillingViewState(ICctvIntegrationTreeViewPresenterFSM presenterFSM, ICctvIntegrationTreeViewPresenterActions actions, ICctvIntegrationTreeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnTestCommand()
        {
            // In this state the test command only calls the inherited
            // ThrowInvalidOperationException helper.
            ThrowInvalidOperationException();
        }
    }
}
