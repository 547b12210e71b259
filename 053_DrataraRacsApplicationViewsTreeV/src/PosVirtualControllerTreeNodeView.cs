/*
 * Tree node view whose only change to the base node is a typed events handler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PosVirtualControllerTreeNodeView : TreeNodeView, IPosVirtualControllerTreeNodeView
    {
        public PosVirtualControllerTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Assigning stores into the base property, which the base type also exposes.
        /// </summary>
        public new IPosVirtualControllerTreeNodeViewEvents EventsHandler { get => (IPosVirtualControllerTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
