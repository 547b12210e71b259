/*
 * Root node for an access controller main board that forwards a remote command request to its
 * typed handler; everything else comes from RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerMainBoardTreeNodeView : RootTreeNodeView, IRootAccessControllerMainBoardTreeNodeView, IRootAccessControllerMainBoardTreeNodeViewEvents
    {
        public new IRootAccessControllerMainBoardTreeNodeViewEvents EventsHandler 
        { 
            // Throws if the base slot holds a handler of another type.
            get => (IRootAccessControllerMainBoardTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerMainBoardTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnExecuteRemoteCommand()
        {
            // Skipped silently when no handler is attached.
            EventsHandler?.OnExecuteRemoteCommand();
        }
    }
}
