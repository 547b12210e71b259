namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneArmingPointsTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAlarmZoneArmingPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets the state assigning access points.
        /// </summary>
        /// <value>The state assigning access points.</value>
        IRootTreeNodeViewState StateAssigningArmingAccessPoints
        {
            // Read-only state entered while arming access points are being assigned; the state
            // machine owns the instance.
            get;
        }

        #endregion
    }
}
