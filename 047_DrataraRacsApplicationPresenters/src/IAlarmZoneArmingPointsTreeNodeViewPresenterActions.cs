namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneArmingPointsTreeNodeViewPresenterActions
    /// </summary>
    public interface IAlarmZoneArmingPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the modal assigning arming access points view.
        /// </summary>
        /// <returns>AssignViewDialogResult.</returns>
        AssignViewDialogResult ShowModalAssigningArmingAccessPointsView();

        /// <summary>
        /// Shows the error assigning all arming access points dialog.
        /// </summary>
        void ShowAssigningError();

        /// <summary>
        /// Logs the error assigning all arming access point.
        /// </summary>
        void LogAssigningError();
        #endregion
    }
}
