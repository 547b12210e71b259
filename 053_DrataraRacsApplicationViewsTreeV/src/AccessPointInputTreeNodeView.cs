/*
 * A tree node view with no commands of its own. It only exposes the base node's events handler as
 * the access point input events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessPointInputTreeNodeView : TreeNodeView, IAccessPointInputTreeNodeView, IAccessPointInputTreeNodeViewEvents
    {
        public AccessPointInputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAccessPointInputTreeNodeViewEvents EventsHandler
        {
            // The explicit cast lets null through, and a handler of any other type throws
            // InvalidCastException.
            get { return (IAccessPointInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
