/*
 * Tree node view that relays an export-waiting-events command to its typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class ZsrkVirtualControllerTreeNodeView : TreeNodeView, IZsrkVirtualControllerTreeNodeView
    {
        public ZsrkVirtualControllerTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        public new IZsrkVirtualControllerTreeNodeViewEvents EventsHandler { get => (IZsrkVirtualControllerTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        /// <summary>
        /// Skipped when no handler is set; a handler without this interface throws in the getter
        /// before the call.
        /// </summary>
        public void OnExportWaitingEventsCommand()
        {
            EventsHandler?.OnExportWaitingEventsCommand();
        }
    }
}
