/*
 * Idle state for the root asset return control zones node. It adds no behaviour and hands the
 * presenter, actions and command states to RootTreeNodeViewIdleState.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAssetReturnControlZonesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAssetReturnControlZonesTreeNodeViewState
    {
        private readonly IRootAssetReturnControlZonesTreeNodeViewPresenterFSM _presenterFSM;

        /// <summary>
        /// The presenter's state factory passes the same presenter object for all three arguments.
        /// </summary>
        public RootAssetReturnControlZonesTreeNodeViewIdleState(IRootAssetReturnControlZonesTreeNodeViewPresenterFSM presenterFSM, IRootAssetReturnControlZonesTreeNodeViewPresenterActions actions, IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }
    }
}
