namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions
    /// </summary>
    public interface IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the modal assigning assets view.
        /// </summary>
        /// <returns>AssignViewDialogResult.</returns>
        AssignViewDialogResult ShowModalAssigningAssetsView();

        /// <summary>
        /// Shows the error assigning all assets dialog.
        /// </summary>
        void ShowAssigningError();

        /// <summary>
        /// Logs the error assigning all assets.
        /// </summary>
        void LogAssigningError();
        #endregion
    }
}
