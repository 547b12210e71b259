using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationRightsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationRightsTreeNodeViewState
    {
        #region [ Public constructors ]

        /// <summary>
        /// The class constructor
        /// </summary>
        /// <param name="presenterFSM">Reference to the state machine</param>
        /// <param name="actions">Reference to the actions class</param>
        /// <param name="commandStates">Reference to the command states class</param>
        public RootOrganizationRightsTreeNodeViewState(
            IRootOrganizationRightsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationRightsTreeNodeViewPresenterActions actions,
            IRootOrganizationRightsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion

        #region [ Public methods ]

        /// <summary>
        /// Virtual so a state that accepts this command can override it. Any state that keeps this
        /// version rejects the command as an invalid operation for its current state.
        /// </summary>
        public virtual void OnAssignAccessRightsCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
