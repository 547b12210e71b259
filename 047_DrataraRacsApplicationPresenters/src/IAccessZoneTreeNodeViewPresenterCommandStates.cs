namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAccessZoneTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAccessZoneTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the remote command.
        /// </summary>
        /// <value>The state of the remote command.</value>
        CommandState RemoteCommandState
        {
            // Both this interface and the access zone state machine declare these two states, so a
            // change here must be mirrored there.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the state of the show occupancy access zone command.
        /// </summary>
        /// <value>The state of the show occupancy access zone command.</value>
        CommandState ShowOccupancyAccessZoneCommandState
        {
            get;
            set;
        }
    }
}
