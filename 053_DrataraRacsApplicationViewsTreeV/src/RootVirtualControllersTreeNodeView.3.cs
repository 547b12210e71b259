/*
 * A root node for virtual controllers with no commands of its own; EventsHandler is narrowed to
 * the virtual controllers events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootVirtualControllersTreeNodeView : RootTreeNodeView, IRootVirtualControllersTreeNodeView, IRootVirtualControllersTreeNodeViewEvents
    {
        public RootVirtualControllersTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootVirtualControllersTreeNodeViewEvents EventsHandler
        {
            // A read recasts the base handler, so a foreign type fails here.
            get { return (IRootVirtualControllersTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
