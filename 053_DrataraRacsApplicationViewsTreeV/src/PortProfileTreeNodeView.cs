/*
 * Tree node view that only narrows the type of its events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PortProfileTreeNodeView : TreeNodeView, IPortProfileTreeNodeView
    {
        public PortProfileTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Reading returns null when unset and throws if the stored handler lacks this interface.
        /// </summary>
        public new IPortProfileTreeNodeViewEvents EventsHandler { get => (IPortProfileTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
