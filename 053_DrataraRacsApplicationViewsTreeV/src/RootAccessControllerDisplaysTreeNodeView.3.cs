/*
 * Root tree node view that adds no commands and exposes the base events handler as the access
 * controller displays events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessControllerDisplaysTreeNodeView: RootTreeNodeView, IRootAccessControllerDisplaysTreeNodeView, IRootAccessControllerDisplaysTreeNodeViewEvents
    {
        public RootAccessControllerDisplaysTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Reads cast the stored handler back, giving null when unset and
        /// InvalidCastException for a mismatched type.
        /// </summary>
        public new IRootAccessControllerDisplaysTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerDisplaysTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
