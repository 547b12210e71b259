namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAlarmZoneTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the remote command.
        /// </summary>
        /// <value>The state of the remote command.</value>
        CommandState RemoteCommandState
        {
            // Both this interface and the alarm zone state machine declare RemoteCommandState, so
            // a change here must be mirrored there.
            get;
            set;
        }
    }
}
