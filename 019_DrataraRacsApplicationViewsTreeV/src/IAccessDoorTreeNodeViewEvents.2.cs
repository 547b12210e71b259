namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Handlers a door node calls for its menu actions; the remote command and two door reports
    /// extend the base tree node events.
    /// </summary>
    public interface IAccessDoorTreeNodeViewEvents : ITreeNodeViewEvents
    {
        /// <summary>
        /// The on execute remote command.
        /// </summary>
        void OnExecuteRemoteCommand();
        /// <summary>
        /// The on show door allowed users report command.
        /// </summary>
        void OnShowDoorAllowedUsersReportCommand();
        /// <summary>
        /// The on show door allowed credentials report command.
        /// </summary>
        void OnShowDoorAllowedCredentialsReportCommand();
    }
}
