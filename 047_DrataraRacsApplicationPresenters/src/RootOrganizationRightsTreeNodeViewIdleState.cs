using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Idle state for the organisation rights root node. It inherits from the generic root idle
    /// state, not from RootOrganizationRightsTreeNodeViewState, so it implements
    /// OnAssignAccessRightsCommand itself and switches the machine to StateAssigningAccessRights.
    /// The cast relies on the constructor accepting only that FSM type.
    /// </summary>
    public class RootOrganizationRightsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationRightsTreeNodeViewState
    {
        #region [ Public constructors ]

        /// <summary>
        /// The class constructor
        /// </summary>
        /// <param name="presenterFSM">Reference to the state machine</param>
        /// <param name="actions">Reference to the actions class</param>
        /// <param name="commandStates">Reference to the command states class</param>
        public RootOrganizationRightsTreeNodeViewIdleState(
            IRootOrganizationRightsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationRightsTreeNodeViewPresenterActions actions,
            IRootOrganizationRightsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion

        #region [ Public methods ]

        /// <summary>
        /// Commands the presenter to assign access rights for the displayed organization
        /// </summary>
        public void OnAssignAccessRightsCommand()
        {
            // Set the current state of the state machine
            PresenterFSM.CurrentState =
                      (PresenterFSM as IRootOrganizationRightsTreeNodeViewPresenterFSM).StateAssigningAccessRights;
        }
        #endregion
    }
}
