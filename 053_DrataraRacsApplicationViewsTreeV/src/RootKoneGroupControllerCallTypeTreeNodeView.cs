/*
 * Root node view for group controller call types; it adds only an events handler property typed to
 * its own events interface over RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneGroupControllerCallTypeTreeNodeView : RootTreeNodeView, IRootKoneGroupControllerCallTypeTreeNodeView, IRootKoneGroupControllerCallTypeTreeNodeViewEvents
    {
        public RootKoneGroupControllerCallTypeTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneGroupControllerCallTypeTreeNodeViewEvents EventsHandler
        {
            // Null stays null through the cast; any other handler type throws.
            get => (IRootKoneGroupControllerCallTypeTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
