/*
 * Provides a tree node view state whose four command handlers, covering access credentials,
 * authorized assets, user location and access user assets, each only call the inherited
 * ThrowInvalidOperationException helper.
 */
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The helper the handlers call is not defined here, so it comes from the TreeNodeViewState
    /// base chain.
    /// </summary>
    public class AccessUserAssetTreeNodeViewState
        : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewState,
        IAccessUserAssetTreeNodeViewState
    {
        /// <summary>
        /// Hands the state machine, actions and command states to the base class unchanged and
        /// keeps no state of its own.
        /// </summary>
        public AccessUserAssetTreeNodeViewState(IAccessUserAssetTreeNodeViewPresenterFSM presenterFSM,
                                                IAccessUserAssetTreeNodeViewPresenterActions actions,
                                                IAccessUserAssetTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignAccessCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowAuthorizedAssetsCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowUserLocationCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
