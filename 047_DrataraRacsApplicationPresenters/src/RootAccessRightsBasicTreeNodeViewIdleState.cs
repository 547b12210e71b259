/*
 * Idle state of the basic access-rights root node. Besides what the base idle state provides, it
 * is the only state in this document that accepts the add-based-on command, and it does so by
 * switching the presenter to the access-rights selection state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>Состояние Ожидание</summary>
    public class RootAccessRightsBasicTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessRightsBasicTreeNodeViewState
    {
        /// <summary>
        /// The specific FSM interface is needed because StateSelectingAccessRights is not part of
        /// the base FSM.
        /// </summary>
        private readonly IRootAccessRightsBasicTreeNodeViewPresenterFSM _presenterFSM;

        public RootAccessRightsBasicTreeNodeViewIdleState(IRootAccessRightsBasicTreeNodeViewPresenterFSM presenterFSM,
                                                    IRootAccessRightsBasicTreeNodeViewPresenterActions actions,
                                                    IRootAccessRightsBasicTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }

        #region IRootAccessRightsBasicTreeNodeViewState Members

        public void OnAddAccessRightsBaseOnCommand()
        {
            // This is the entry point of the chain Idle, then SelectingAccessRights, then
            // CopyingAccessRights.
            _presenterFSM.CurrentState = _presenterFSM.StateSelectingAccessRights;
        }

        #endregion
    }
}
