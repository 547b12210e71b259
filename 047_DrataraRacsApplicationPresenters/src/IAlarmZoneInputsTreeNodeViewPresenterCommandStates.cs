namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneInputsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAlarmZoneInputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign input command.
        /// </summary>
        /// <value>The state of the assign input command.</value>
        CommandState AssignInputCommandState
        {
            // Holds whether the assign input command is offered, alongside the inherited root-node
            // command states.
            get;
            set;
        }
    }
}
