/*
 * Root tree node view that adds no commands and retypes the base events handler as the access
 * controller control commands events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessControllerControlCommandsTreeNodeView: RootTreeNodeView, IRootAccessControllerControlCommandsTreeNodeView, IRootAccessControllerControlCommandsTreeNodeViewEvents
    {
        public RootAccessControllerControlCommandsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast passes null through but throws InvalidCastException if the
        /// stored handler does not implement this interface.
        /// </summary>
        public new IRootAccessControllerControlCommandsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerControlCommandsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
