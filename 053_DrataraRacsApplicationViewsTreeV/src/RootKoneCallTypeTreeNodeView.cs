/*
 * Root node view for call types that narrows the base events handler to its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneCallTypeTreeNodeView : RootTreeNodeView, IRootKoneCallTypeTreeNodeView, IRootKoneCallTypeTreeNodeViewEvents
    {
        public RootKoneCallTypeTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneCallTypeTreeNodeViewEvents EventsHandler
        {
            get => (IRootKoneCallTypeTreeNodeViewEvents)base.EventsHandler;
            // Setting here writes the shared base handler, which the typed getter then reads back.
            set => base.EventsHandler = value;
        }
    }
}
