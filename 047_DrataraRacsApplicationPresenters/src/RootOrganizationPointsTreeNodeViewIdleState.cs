/*
 * Lets the idle state of the root organization-points tree node presenter accept the
 * assign-access-points command by moving the presenter's state machine into its assigning state;
 * the remaining idle behaviour comes from the shared core idle state.
 */
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements the <see cref="IRootOrganizationPointsTreeNodeViewState"/> interface
    /// </summary>
    public class  RootOrganizationPointsTreeNodeViewIdleState : Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewIdleState,  IRootOrganizationPointsTreeNodeViewState
    {
        #region Constructor

        /// <summary>
        /// Only the organization-points FSM type is accepted here, which is what the cast in
        /// OnAssignAccessPointsCommand relies on.
        /// </summary>
        public RootOrganizationPointsTreeNodeViewIdleState(IRootOrganizationPointsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationPointsTreeNodeViewPresenterActions actions, IRootOrganizationPointsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
        }
        
        #endregion 

        #region IRootOrganizationPointsTreeNodeViewEvents Members

        /// <summary>
        /// Not virtual, unlike the method in RootOrganizationPointsTreeNodeViewState.
        /// </summary>
        public void OnAssignAccessPointsCommand()
        {
            // The cast exposes StateAssigningAccessPoints, which the core FSM type does not
            // expose.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationPointsTreeNodeViewPresenterFSM).StateAssigningAccessPoints;
        }

        #endregion
    }
}
