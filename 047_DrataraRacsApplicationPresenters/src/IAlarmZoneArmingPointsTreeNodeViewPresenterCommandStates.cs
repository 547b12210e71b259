namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;


    /// <summary>
    /// Interface IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign arming point command.
        /// </summary>
        /// <value>The state of the assign arming point command.</value>
        CommandState AssignArmingPointCommandState
        {
            // Holds whether the assign arming point command is offered, alongside the inherited
            // root-node command states.
            get;
            set;
        }
    }
}
