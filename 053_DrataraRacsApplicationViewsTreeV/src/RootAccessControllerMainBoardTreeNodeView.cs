/*
 * Access-controller main-board node view built on RootTreeNodeView that forwards one command,
 * executing a remote command, to its narrowed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerMainBoardTreeNodeView : RootTreeNodeView, IRootAccessControllerMainBoardTreeNodeView
    {
        public RootAccessControllerMainBoardTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property with new. The handler is stored in the base class and cast on
        /// every read.
        /// </summary>
        public new IRootAccessControllerMainBoardTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerMainBoardTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnExecuteRemoteCommand()
        {
            // With no handler attached the command is ignored rather than throwing.
            EventsHandler?.OnExecuteRemoteCommand();
        }
    }
}
