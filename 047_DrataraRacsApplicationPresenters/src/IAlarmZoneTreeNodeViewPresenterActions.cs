namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneTreeNodeViewPresenterActions
    /// </summary>
    public interface IAlarmZoneTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the assign arming point error dialog.
        /// </summary>
        void ShowAssigningError();

        /// <summary>
        /// Shows the log assign arming point error.
        /// </summary>
        void LogAssigningError();
        #endregion
        #region Properties
        /// <summary>
        /// Determines whether [is parent controller active].
        /// </summary>
        /// <returns><c>true</c> if [is parent controller active]; otherwise, <c>false</c>.</returns>
        bool IsParentControllerActive
        {
            // Read-only flag the presenter consults before offering commands that depend on the
            // parent controller.
            get;
        }

        /// <summary>
        /// Parents the changed on last updating.
        /// </summary>
        /// <returns></returns>
        bool ParentChangedOnLastUpdating();

        /// <summary>
        /// Changes the focused node to new parent group.
        /// </summary>
        void ChangeFocusedNodeToNewParentGroup();
        /// <summary>
        /// Lasts the updated alarm zone has parent.
        /// </summary>
        /// <returns></returns>
        bool LastUpdatedAlarmZoneHasParent();
        /// <summary>
        /// Changes the focused node to last updated alarm zone.
        /// </summary>
        void ChangeFocusedNodeToLastUpdatedAlarmZone();

        /// <summary>
        /// Changes the focused node to root node.
        /// </summary>
        void ChangeFocusedNodeToRootNode();
        /// <summary>
        /// Adds the last updated alarm zone to root node and select it.
        /// </summary>
        void AddLastUpdatedAlarmZoneToRootNodeAndSelectIt();

        /// <summary>
        /// Changes the focused node to last added alarm zone.
        /// </summary>
        void ChangeFocusedNodeToLastAddedAlarmZone();

        void SetFocusAfterDeletion();
        #endregion

        /// <summary>
        /// Organization operator.
        /// </summary>
        void HideCommandsForOrganizationOperator();
    }
}
