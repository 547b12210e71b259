/*
 * Default state for the root user-visitors node presenter, in which the assign-access command is
 * refused; the handler is virtual so a derived state can accept it.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserVisitorsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationUserVisitorsTreeNodeViewState
    {
        public RootOrganizationUserVisitorsTreeNodeViewState(IRootOrganizationUserVisitorsTreeNodeViewPresenterFSM presenterFSM, 
                                                                 IRootOrganizationUserVisitorsTreeNodeViewPresenterActions actions, 
                                                                 IRootOrganizationUserVisitorsTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFSM, actions, commandStates)
        {

        }

        /// <summary>
        /// Unless overridden, a call here goes to the inherited ThrowInvalidOperationException
        /// helper instead of changing CurrentState.
        /// </summary>
        public virtual void OnAssignAccessUserVisitorsCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
