namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions
    /// </summary>
    public interface IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the modal assigning access points view.
        /// </summary>
        /// <returns>AssignViewDialogResult.</returns>
        AssignViewDialogResult ShowModalAssigningAccessPointsView();

        /// <summary>
        /// Shows the error assigning all access points dialog.
        /// </summary>
        void ShowAssigningError();

        /// <summary>
        /// Logs the error assigning all access points.
        /// </summary>
        void LogAssigningError();
        #endregion
    }
}
