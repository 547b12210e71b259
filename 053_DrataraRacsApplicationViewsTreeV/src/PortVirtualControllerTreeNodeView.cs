/*
 * Tree node view exposing one initialize command that it relays to its typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PortVirtualControllerTreeNodeView : TreeNodeView, IPortVirtualControllerTreeNodeView
    {
        public PortVirtualControllerTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        public new IPortVirtualControllerTreeNodeViewEvents EventsHandler { get => (IPortVirtualControllerTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        /// <summary>
        /// Skipped silently while no handler is attached; otherwise all work happens in the
        /// handler.
        /// </summary>
        public void OnInitializeCommand()
        {
            EventsHandler?.OnInitializeCommand();
        }
    }
}
