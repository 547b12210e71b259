/*
 * An updating-node state that adds the assign command to the base behaviour. It enables the
 * command when an editable node is selected and disables it for a node that is not editable. When
 * the command runs, it moves the FSM to the assigning state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AssetReturnControlZoneAccessPointsTreeNodeViewUpdatingNodeViewState :
        RootTreeNodeViewUpdatingNodeViewState,
        IAssetReturnControlZoneAccessPointsTreeNodeViewState
    {
        /// <summary>
        /// This holder lets the selection handlers change AssignPointCommandState, which the
        /// presenter's state-query handler reports.
        /// </summary>
        private readonly IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates _commandStates;
        #region Constructor

        public AssetReturnControlZoneAccessPointsTreeNodeViewUpdatingNodeViewState(
               IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM presenterFSM,
            IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions actions,
            IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion

        public override void SelectedEditableNode()
        {
            // The base handling runs first, and then the assign command is enabled.
            base.SelectedEditableNode();
            _commandStates.AssignPointCommandState = CommandState.Enabled;
        }
        #region ILockedNodeContainerViewEvents Members

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignPointCommandState = CommandState.Disabled;
        }
        #endregion

        /// <summary>
        /// PresenterFSM is cast to the access-points FSM interface, because
        /// StateAssigningAccessPoints exists only there.
        /// </summary>
        public void OnAssignAccessPointCommand()
        {
            (PresenterFSM as IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM).CurrentState = (PresenterFSM as IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM).StateAssigningAccessPoints;
        }
    }
}
