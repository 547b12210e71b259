using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Class RootOrganizationControllersTreeNodeViewIdleState.
    /// Defines the behavior of a root organization controllers tree node presenter while it is idle.
    /// </summary>
    /// <seealso cref="Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewIdleState" />
    public class RootOrganizationControllersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationControllersTreeNodeViewState
    {
        public RootOrganizationControllersTreeNodeViewIdleState(IRootOrganizationControllersTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationControllersTreeNodeViewPresenterActions actions, IRootOrganizationControllersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        /// <summary>
        /// Unlike the refusing states, idle accepts the request and hands control to the assigning
        /// state.
        /// </summary>
        public void OnAssignAccessControllersCommand()
        {
            // PresenterFSM is cast to the controllers FSM to reach
            // StateAssigningAccessControllers; if the cast fails, CurrentState is set to null.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationControllersTreeNodeViewPresenterFSM)?.StateAssigningAccessControllers;
        }
    }
}
