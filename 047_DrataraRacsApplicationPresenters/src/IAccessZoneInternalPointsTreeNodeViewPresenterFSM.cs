namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAccessZoneInternalPointsTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAccessZoneInternalPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets the state assigning internal access points.
        /// </summary>
        /// <value>The state assigning internal access points.</value>
        IRootTreeNodeViewState StateAssigningInternalAccessPoints
        {
            // Read-only, so the state machine owns this state instance; callers may switch to it
            // but cannot replace it.
            get;
        }
        #endregion
    }
}
