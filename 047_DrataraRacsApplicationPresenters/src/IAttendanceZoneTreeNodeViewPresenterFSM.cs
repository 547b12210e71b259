namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAttendanceZoneTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAttendanceZoneTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        #region Properties

        /// <summary>
        /// Gets the state assigning entry access points.
        /// </summary>
        /// <value>The state assigning entry access points.</value>
        ITreeNodeViewState StateAssigningEntryAccessPoints
        {
            // Plain tree node states, not root-node states, because the attendance zone node is
            // not a root node; entry and exit assignment each get their own state.
            get;
        }

        /// <summary>
        /// Gets the state showing attendance monitoring.
        /// </summary>
        /// <value>The state showing attendance monitoring.</value>
        ITreeNodeViewState StateShowingAttendanceMonitoring
        {
            // Read-only state entered while attendance monitoring is shown; the state machine owns
            // the instance.
            get;
        }
        /// <summary>
        /// Gets the state assigning exit access points.
        /// </summary>
        /// <value>The state assigning exit access points.</value>
        ITreeNodeViewState StateAssigningExitAccessPoints
        {
            get;
        }
        #endregion

        
    }
}
