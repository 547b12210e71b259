/*
 * State object for the root asset-return-control-zones tree node presenter; it adds no behaviour
 * and hands the state machine, actions and command states unchanged to the base root state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region References
    using Dratara.Application.Presenters.TreeView.Core;
    #endregion

    public class RootAssetReturnControlZonesTreeNodeViewState : RootTreeNodeViewState, IRootAssetReturnControlZonesTreeNodeViewState
    {
        #region Constructors
        public RootAssetReturnControlZonesTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        {
        }
        #endregion
    }
}
