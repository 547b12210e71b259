namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneControlCommandsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAlarmZoneControlCommandsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign control command command.
        /// </summary>
        /// <value>The state of the assign control command command.</value>
        CommandState AssignControlCommandCommandState
        {
            // Holds whether the assign control command command is offered on this node; the
            // doubled word is part of the name.
            get;
            set;
        }
    }
}
