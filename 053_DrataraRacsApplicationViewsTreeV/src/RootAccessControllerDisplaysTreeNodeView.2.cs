/*
 * Root node for access controller displays; its only addition to RootTreeNodeView is a typed view
 * of the EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerDisplaysTreeNodeView : RootTreeNodeView, IRootAccessControllerDisplaysTreeNodeView, IRootAccessControllerDisplaysTreeNodeViewEvents
    {
        /// <summary>
        /// Setting here stores into the base slot, so the base class and this class see the same
        /// handler.
        /// </summary>
        public new IRootAccessControllerDisplaysTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootAccessControllerDisplaysTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerDisplaysTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
