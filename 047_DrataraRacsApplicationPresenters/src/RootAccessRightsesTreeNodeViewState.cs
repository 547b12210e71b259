/*
 * Base state for the root access-rights tree node that passes its FSM, actions and command states
 * to the base class and answers both add commands with ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessRightsesTreeNodeViewState : RootTreeNodeViewState, IRootAccessRightsesTreeNodeViewState
    {
        public RootAccessRightsesTreeNodeViewState(IRootAccessRightsesTreeNodeViewPresenterFSM presenterFSM, IRootAccessRightsesTreeNodeViewPresenterActions actions, IRootAccessRightsesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #region IRootAccessRightsesTreeNodeViewState

        /// <summary>
        /// Virtual, so a derived state that accepts this command overrides it and the base call is
        /// skipped.
        /// </summary>
        public virtual void OnAddAccessRightsBaseOnCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion

        #region IRootAccessRightsTreeNodeViewEvents

        /// <summary>
        /// Not virtual, so derived states cannot override this handler.
        /// </summary>
        public void OnAddAccessRightsGroupCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
