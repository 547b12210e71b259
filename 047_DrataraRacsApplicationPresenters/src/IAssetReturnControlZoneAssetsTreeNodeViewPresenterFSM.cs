namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {

        #region Properties
        /// <summary>
        /// Gets the state assigning assets.
        /// </summary>
        /// <value>The state assigning assets.</value>
        IRootTreeNodeViewState StateAssigningAssets
        {
            // Read-only state entered while assets are being assigned; the state machine owns the
            // instance.
            get;
        }
        #endregion
    }
}
