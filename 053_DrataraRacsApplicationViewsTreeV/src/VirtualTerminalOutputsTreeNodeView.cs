/*
 * RootTreeNodeView subclass whose only member beyond the constructor is a typed events handler
 * property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualTerminalOutputsTreeNodeView : RootTreeNodeView, IVirtualTerminalOutputsTreeNodeView
    {
        public VirtualTerminalOutputsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Shares storage with the base property, so setting either sets both.
        /// </summary>
        public new IVirtualTerminalOutputsTreeNodeViewEvents EventsHandler { get => (IVirtualTerminalOutputsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
