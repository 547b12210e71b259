/*
 * Access-controller control commands node view derived from RootTreeNodeView. It adds only an
 * EventsHandler narrowed to IRootAccessControllerControlCommandsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerControlCommandsTreeNodeView : RootTreeNodeView, IRootAccessControllerControlCommandsTreeNodeView
    {
        public RootAccessControllerControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The setter passes straight to the base property, and the getter casts back, throwing on
        /// a handler of another type.
        /// </summary>
        public new IRootAccessControllerControlCommandsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerControlCommandsTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
