/*
 * Child-filling state for the root asset return control zones node. It keeps the base filling
 * behaviour and replaces only what happens once the child nodes have loaded, ending in the idle
 * state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAssetReturnControlZonesTreeNodeViewFillingChildNodesState : RootTreeNodeViewFillingChildNodesState, IRootAssetReturnControlZonesTreeNodeViewState
    {

        private readonly IRootAssetReturnControlZonesTreeNodeViewPresenterActions _actions;
        private readonly IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates _commandStates;

        public RootAssetReturnControlZonesTreeNodeViewFillingChildNodesState(IRootAssetReturnControlZonesTreeNodeViewPresenterFSM presenterFSM, IRootAssetReturnControlZonesTreeNodeViewPresenterActions actions, IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Commands are enabled before listeners are told the children are filled. The presenter
        /// switches to idle only afterwards, so a handler running during the notification still
        /// sees this filling state as current.
        /// </summary>
        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
