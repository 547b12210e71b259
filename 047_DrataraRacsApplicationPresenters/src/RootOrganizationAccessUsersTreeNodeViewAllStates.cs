/*
 * Two state classes for the organization access users root node's presenter state machine, an idle
 * state and a base state, each tagged with the node-specific state interface; neither adds
 * behavior, so everything they do is inherited from the generic root tree node states they extend.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    //IDLE
    public class RootOrganizationAccessUsersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationAccessUsersTreeNodeViewState
    {
        /// <summary>
        /// Hands the state machine, actions and command states to the generic idle state without
        /// change.
        /// </summary>
        public RootOrganizationAccessUsersTreeNodeViewIdleState(IRootOrganizationAccessUsersTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAccessUsersTreeNodeViewPresenterActions actions, IRootOrganizationAccessUsersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            
        }
    }

    //BASE
    public class RootOrganizationAccessUsersTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationAccessUsersTreeNodeViewState
    {
        /// <summary>
        /// Forwards the same three collaborators unchanged to the generic root state.
        /// </summary>
        public RootOrganizationAccessUsersTreeNodeViewState(IRootOrganizationAccessUsersTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAccessUsersTreeNodeViewPresenterActions actions, IRootOrganizationAccessUsersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            
        }
    }
}
