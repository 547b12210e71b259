namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmZoneTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAlarmZoneTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets or sets the state of the remote command.
        /// </summary>
        /// <value>The state of the remote command.</value>
        CommandState RemoteCommandState
        {
            // Duplicates the command states interface, so both must keep the same property for one
            // implementation to serve both.
            get;
            set;
        }


        #endregion
    }
}
