/*
 * A display-line tree node: it hands the tree view to the base node and re-exposes the base event
 * handler typed as its own events interface, adding no commands.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DisplayLineTreeNodeView : TreeNodeView, IDisplayLineTreeNodeView
    {
        public DisplayLineTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IDisplayLineTreeNodeViewEvents EventsHandler
        {
            // Reading throws InvalidCastException if the stored handler does not implement this
            // interface; a null handler passes through as null.
            get => (IDisplayLineTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
