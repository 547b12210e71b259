/*
 * Idle state of the presenter's state machine for the root user-visitors tree node; it accepts the
 * assign-access command and answers by moving the machine into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserVisitorsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationUserVisitorsTreeNodeViewState
    {
        public RootOrganizationUserVisitorsTreeNodeViewIdleState(IRootOrganizationUserVisitorsTreeNodeViewPresenterFSM presenterFSM, 
                                                                 IRootOrganizationUserVisitorsTreeNodeViewPresenterActions actions, 
                                                                 IRootOrganizationUserVisitorsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {

        }

        /// <summary>
        /// Implements the interface member directly rather than overriding, since this class
        /// derives from the generic root idle state.
        /// </summary>
        public void OnAssignAccessUserVisitorsCommand()
        {
            // The cast reaches the visitor-specific state; if PresenterFSM were not that
            // interface, `as` would yield null and this access would throw NullReferenceException.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootOrganizationUserVisitorsTreeNodeViewPresenterFSM).StateAssigningAccessUserVisitors;
        }
    }
}
