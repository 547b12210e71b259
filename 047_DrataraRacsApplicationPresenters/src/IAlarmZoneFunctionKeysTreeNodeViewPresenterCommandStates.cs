namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneFunctionKeysTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAlarmZoneFunctionKeysTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign input command.
        /// </summary>
        /// <value>The state of the assign input command.</value>
        CommandState AssignInputCommandState
        {
            // The function keys node names its assign command AssignInputCommandState, the same
            // name the alarm zone inputs node uses.
            get;
            set;
        }
    }
}
