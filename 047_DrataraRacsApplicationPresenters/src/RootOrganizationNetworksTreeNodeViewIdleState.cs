/*
 * Idle state of the root organization-networks tree node presenter. It keeps the idle behaviour of
 * RootTreeNodeViewIdleState and handles the assign-access-networks command by moving the
 * presenter's state machine into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationNetworksTreeNodeViewIdleState
        : RootTreeNodeViewIdleState
        , IRootOrganizationNetworksTreeNodeViewState
    {
        #region Constructors

        public RootOrganizationNetworksTreeNodeViewIdleState(
            IRootOrganizationNetworksTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationNetworksTreeNodeViewPresenterActions actions,
            IRootOrganizationNetworksTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        #endregion Constructors

        #region IRootOrganizationNetworksTreeNodeViewState Members

        public void OnAssignAccessNetworksCommand()
        {
            // The inherited FSM reference is cast back to the networks-specific interface to reach
            // StateAssigningAccessNetworks; if the cast fails, ?. yields null and CurrentState is
            // set to null.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootOrganizationNetworksTreeNodeViewPresenterFSM)?.StateAssigningAccessNetworks;
        }

        #endregion IRootOrganizationNetworksTreeNodeViewState Members
    }
}
