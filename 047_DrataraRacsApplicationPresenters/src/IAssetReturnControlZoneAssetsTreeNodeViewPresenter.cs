/*
 * Combines the root-node presenter base with this node's action, command-state and state-machine
 * interfaces, so one object serves the asset-return-control zone's assets node.
 * StateAssigningAssets, AssignAssetCommandState and ShowModalAssigningAssetsView are all reached
 * through this single type, together with ShowAssigningError and LogAssigningError for failures.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAssetReturnControlZoneAssetsTreeNodeViewPresenter
    /// </summary>
    public interface IAssetReturnControlZoneAssetsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable, IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions, IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates, IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAssetReturnControlZoneAssetsTreeNodeView View
        {
            // View and GetNodeData are declared here, not in any of the merged interfaces.
            get;
            set;
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns>TreeNodeData.</returns>
        TreeNodeData GetNodeData();
        #endregion
    }
}
