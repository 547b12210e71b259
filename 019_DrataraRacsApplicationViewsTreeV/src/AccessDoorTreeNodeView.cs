/*
 * Tree node view for an access door. Each of its three command methods passes the call to the
 * method of the same name on the events handler held by the base TreeNodeView, and each call is
 * skipped when no handler is set.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class AccessDoorTreeNodeView : TreeNodeView, IAccessDoorTreeNodeView, IAccessDoorTreeNodeViewEvents
    {
        #region Constructor

        public AccessDoorTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IAccessDoorTreeNodeViewEvents EventsHandler
        {
            // Cast of the base handler: null passes through, but a handler of another events type
            // throws InvalidCastException.
            get => (IAccessDoorTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowDoorAllowedUsersReportCommand()
        {
            EventsHandler?.OnShowDoorAllowedUsersReportCommand();
        }

        public void OnShowDoorAllowedCredentialsReportCommand()
        {
            EventsHandler?.OnShowDoorAllowedCredentialsReportCommand();
        }

        #endregion
    }
}
