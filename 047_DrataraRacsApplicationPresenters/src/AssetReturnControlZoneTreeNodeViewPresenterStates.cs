/*
 * Two tree-node states for the asset return control zone view, each adding no behavior and passing
 * its constructor arguments straight to a shared base state while carrying the zone state
 * interface.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Data.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneTreeNodeViewIdleState : TreeNodeViewIdleState, IAssetReturnControlZoneTreeNodeViewState
    {
        public AssetReturnControlZoneTreeNodeViewIdleState(IAssetReturnControlZoneTreeNodeViewPresenterFSM presenterFSM, IAssetReturnControlZoneTreeNodeViewPresenterActions actions, IAssetReturnControlZoneTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }
    }

    public class AssetReturnControlZoneTreeNodeViewState : TreeNodeViewState, IAssetReturnControlZoneTreeNodeViewState
    {
        /// <summary>
        /// Unlike the idle state, this accepts the general tree-node FSM, actions and command-state
        /// interfaces rather than the zone-specific ones.
        /// </summary>
        public AssetReturnControlZoneTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates) : base(controllerFSM, actions, commandStates)
        {
        }
    }
}
