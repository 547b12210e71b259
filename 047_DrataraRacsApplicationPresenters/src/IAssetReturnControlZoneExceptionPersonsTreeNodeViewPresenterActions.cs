namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions
    /// </summary>
    public interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the modal assigning exception persons view.
        /// </summary>
        /// <returns>AssignViewDialogResult.</returns>
        AssignViewDialogResult ShowModalAssigningExceptionPersonsView();

        /// <summary>
        /// Shows the error assigning all exception persons dialog.
        /// </summary>
        void ShowAssigningError();

        /// <summary>
        /// Logs the error assigning all exception persons.
        /// </summary>
        void LogAssigningError();
        #endregion
    }
}
