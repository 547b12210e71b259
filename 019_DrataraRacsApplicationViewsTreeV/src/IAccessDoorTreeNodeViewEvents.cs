/*
 * Door commands added to ITreeNodeViewEvents. AccessDoorTreeNodeView passes each one to its
 * handler unchanged.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public interface IAccessDoorTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnExecuteRemoteCommand();
        void OnShowDoorAllowedUsersReportCommand();
        void OnShowDoorAllowedCredentialsReportCommand();
    }
}
