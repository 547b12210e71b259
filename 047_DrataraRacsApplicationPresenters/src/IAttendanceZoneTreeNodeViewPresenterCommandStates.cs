namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAttendanceZoneTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAttendanceZoneTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign access points command.
        /// </summary>
        /// <value>The state of the assign access points command.</value>
        CommandState AssignAccessPointsCommandState
        {
            // One command state covers both entry and exit assignment, though the actions
            // interface opens a separate dialog for each.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the state of the monitore command.
        /// </summary>
        /// <value>The state of the monitore command.</value>
        CommandState MonitoreCommandState
        {
            // Holds whether the monitoring command is offered; it sits beside
            // ShowAttendanceMonitoring on the actions interface.
            get;
            set;
        }
    }
}
