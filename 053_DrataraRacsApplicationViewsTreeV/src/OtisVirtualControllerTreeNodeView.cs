/*
 * Tree node view with no behaviour of its own beyond giving the events handler its own interface
 * type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OtisVirtualControllerTreeNodeView : TreeNodeView, IOtisVirtualControllerTreeNodeView
    {
        public OtisVirtualControllerTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// A mismatched handler type surfaces as InvalidCastException on read.
        /// </summary>
        public new IOtisVirtualControllerTreeNodeViewEvents EventsHandler { get => (IOtisVirtualControllerTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
