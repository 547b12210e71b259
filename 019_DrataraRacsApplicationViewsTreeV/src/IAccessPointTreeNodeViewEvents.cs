namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Handlers for an access point node; adds only running a remote command to the base node
    /// events.
    /// </summary>
    public interface IAccessPointTreeNodeViewEvents : ITreeNodeViewEvents
    {
        /// <summary>
        /// The on execute remote command.
        /// </summary>
        void OnExecuteRemoteCommand();
    }
}
