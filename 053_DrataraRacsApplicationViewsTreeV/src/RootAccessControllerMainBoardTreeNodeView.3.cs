/*
 * Root tree node view that forwards a remote command execution request to its events handler. The
 * base class holds the handler, which is read here as the access controller main board events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessControllerMainBoardTreeNodeView: RootTreeNodeView, IRootAccessControllerMainBoardTreeNodeView, IRootAccessControllerMainBoardTreeNodeViewEvents
    {
        public RootAccessControllerMainBoardTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The explicit cast returns null for an unset handler and throws
        /// InvalidCastException if the stored handler lacks this interface.
        /// </summary>
        public new IRootAccessControllerMainBoardTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerMainBoardTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnExecuteRemoteCommand()
        {
            // Throws NullReferenceException if no handler has been set.
            this.EventsHandler.OnExecuteRemoteCommand();
        }
    }
}
