/*
 * Default state for the root organization-networks tree node presenter, which extends
 * RootTreeNodeViewState with the assign-access-networks command and rejects that command.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationNetworksTreeNodeViewState
        : RootTreeNodeViewState
        , IRootOrganizationNetworksTreeNodeViewState
    {
        #region Constructors

        public RootOrganizationNetworksTreeNodeViewState(
            IRootOrganizationNetworksTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationNetworksTreeNodeViewPresenterActions actions,
            IRootOrganizationNetworksTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        #endregion Constructors

        #region IRootOrganizationNetworksTreeNodeViewState Members

        /// <summary>
        /// Virtual so that a derived state can accept the command; this version only calls the
        /// inherited ThrowInvalidOperationException helper.
        /// </summary>
        public virtual void OnAssignAccessNetworksCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion IRootOrganizationNetworksTreeNodeViewState Members
    }
}
