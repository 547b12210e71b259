/*
 * Node-updating state for the root asset return control zones node. It keeps the base update
 * behaviour, publishes command states after a successful update, and rejects two commands while
 * the update runs.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAssetReturnControlZonesTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootAssetReturnControlZonesTreeNodeViewState
    {
        private readonly IRootAssetReturnControlZonesTreeNodeViewPresenterActions _actions;
        private readonly IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates _commandStates;

        public RootAssetReturnControlZonesTreeNodeViewUpdatingNodeViewState(IRootAssetReturnControlZonesTreeNodeViewPresenterFSM presenterFSM, IRootAssetReturnControlZonesTreeNodeViewPresenterActions actions, IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // The base success handling runs first, so any command states it sets are the ones
            // ApplyCommandStatesToCommandSource publishes.
            base.Success();
            Actions.ApplyCommandStatesToCommandSource();
        }

        /// <summary>
        /// Both handlers throw through ThrowInvalidOperationException, so these commands fail while
        /// the node is in this state.
        /// </summary>
        public void OnSendConfiguration() => ThrowInvalidOperationException();

        public void OnShowControllerCreatorCommand() => ThrowInvalidOperationException();
    }
}
