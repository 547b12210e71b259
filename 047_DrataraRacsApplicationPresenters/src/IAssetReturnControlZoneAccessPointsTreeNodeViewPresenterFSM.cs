namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets the state assigning access points.
        /// </summary>
        /// <value>The state assigning access points.</value>
        IRootTreeNodeViewState StateAssigningAccessPoints
        {
            // Read-only state entered while access points are being assigned; the state machine
            // owns the instance.
            get;
        }

        #endregion
    }
}
