/*
 * Adapts the shared tree-view filling state to access configuration, so the test command has a
 * handler while the tree is in this state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessConfigurationTreeViewFillingViewState : TreeViewFillingViewState, IAccessConfigurationTreeViewState
    {
        /// <summary>
        /// The access-configuration FSM, actions and command states are handed unchanged to the
        /// base state, which keeps them.
        /// </summary>
        public AccessConfigurationTreeViewFillingViewState(IAccessConfigurationTreeViewPresenterFSM presenterFSM, IAccessConfigurationTreeViewPresenterActions actions, IAccessConfigurationTreeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnTestCommand()
        {
            // While in this state the test command does nothing but call the inherited
            // ThrowInvalidOperationException helper.
            ThrowInvalidOperationException();
        }
    }
}
