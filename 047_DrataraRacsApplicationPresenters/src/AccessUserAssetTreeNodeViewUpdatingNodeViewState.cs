/*
 * State of the access user asset node presenter while its node view is being updated. Entry just
 * defers to the generic updating behavior. The asset commands for assigning credentials, showing
 * authorized assets and showing the user location are ignored rather than rejected.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities.AccessUser.CrossFunctional;
using System.Linq.Expressions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetTreeNodeViewUpdatingNodeViewState: TreeNodeViewUpdatingNodeViewState,
        IAccessUserAssetTreeNodeViewState, IAccessUserAssetTreeNodeViewEvents
    {
        private readonly IAccessUserAssetTreeNodeViewPresenterActions _actions;

        public AccessUserAssetTreeNodeViewUpdatingNodeViewState(
            IAccessUserAssetTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetTreeNodeViewPresenterActions actions,
            IAccessUserAssetTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            base.StateEntry();
        }

        /// <summary>
        /// These handlers return with no effect, so such commands are dropped silently in this
        /// state instead of throwing as the editing states do.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            //  Do nothing on this state
        }

        public void OnShowAuthorizedAssetsCommand()
        {
            //  Do nothing on this state
        }

        public void OnShowUserLocationCommand()
        {
            //  Do nothing on this state
        }
    }
}
