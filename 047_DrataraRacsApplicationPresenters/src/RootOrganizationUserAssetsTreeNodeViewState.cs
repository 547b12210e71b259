/*
 * Base state for the user assets root node: it inherits the root tree node state behaviour and
 * rejects the assign-access command, for states in which that command does not apply.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{   
    public class RootOrganizationUserAssetsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationUserAssetsTreeNodeViewState
    {
        public RootOrganizationUserAssetsTreeNodeViewState(IRootOrganizationUserAssetsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationUserAssetsTreeNodeViewPresenterActions actions, IRootOrganizationUserAssetsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Virtual, so a derived state that permits assigning access can override this rejection.
        /// </summary>
        public virtual void OnAssignAccessUserAssetsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
