namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAttendanceZoneTreeNodeViewPresenterActions
    /// </summary>
    public interface IAttendanceZoneTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the modal assigning entry access points view.
        /// </summary>
        /// <returns>AssignViewDialogResult.</returns>
        AssignViewDialogResult ShowModalAssigningEntryAccessPointsView();

        /// <summary>
        /// Shows the modal assigning exit access points view.
        /// </summary>
        /// <returns>AssignViewDialogResult.</returns>
        AssignViewDialogResult ShowModalAssigningExitAccessPointsView();

        /// <summary>
        /// Changes the focused node to attendance zone entry point.
        /// </summary>
        void ChangeFocusedNodeToAttendanceZoneEntryPoint();
        /// <summary>
        /// Changes the focused node to attendance zone exit point.
        /// </summary>
        void ChangeFocusedNodeToAttendanceZoneExitPoint();

        /// <summary>
        /// Shows the error assigning all access_ access points dialog.
        /// </summary>
        void ShowAssigningError();

        /// <summary>
        /// Logs the error assigning all access access points.
        /// </summary>
        void LogAssigningError();

        /// <summary>
        /// Shows the attendance monitoring.
        /// </summary>
        void ShowAttendanceMonitoring();
        #endregion
    }
}
