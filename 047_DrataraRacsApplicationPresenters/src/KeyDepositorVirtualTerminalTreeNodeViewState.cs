/*
 * A tree-node view state for the key depositor virtual terminal, which passes its FSM, actions and
 * command states to TreeNodeViewState and answers the configuration dump and set clock commands by
 * calling the inherited ThrowInvalidOperationException helper.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class KeyDepositorVirtualTerminalTreeNodeViewState :
       TreeNodeViewState,
       IKeyDepositorVirtualTerminalTreeNodeViewState
    {
        public KeyDepositorVirtualTerminalTreeNodeViewState(
           IKeyDepositorVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
           IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions actions,
           IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
           : base(presenterFSM, actions, commandStates)
        {
        }

        #region Command Handler

        /// <summary>
        /// Neither handler uses the actions or command states given to the constructor; each one
        /// only calls the base helper.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetClockCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion //Command Handler
    }
}
