namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAccessZoneTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAccessZoneTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        #region Properties  
        /// <summary>
        /// Gets or sets the state of the remote command.
        /// </summary>
        /// <value>The state of the remote command.</value>
        CommandState RemoteCommandState
        {
            // Duplicates the command states interface, so both must keep the same pair of
            // properties for one implementation to serve both.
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
        #endregion
    }
}
