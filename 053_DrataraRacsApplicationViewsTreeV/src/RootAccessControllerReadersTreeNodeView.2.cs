/*
 * Root node for access controller readers that only narrows the type of the handler inherited from
 * RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerReadersTreeNodeView : RootTreeNodeView, IRootAccessControllerReadersTreeNodeView, IRootAccessControllerReadersTreeNodeViewEvents
    {
        /// <summary>
        /// Both accessors go through base.EventsHandler, so no second copy of the handler is kept
        /// here.
        /// </summary>
        public new IRootAccessControllerReadersTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootAccessControllerReadersTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerReadersTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
