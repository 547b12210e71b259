namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the initialize command.
        /// </summary>
        /// <value>The state of the initialize command.</value>
        CommandState InitializeCommandState
        {
            // Holds whether the initialize command is offered; it sits beside
            // ShowTerminalInitializeDialogView on the actions interface.
            get;
            set;
        }
    }
}
