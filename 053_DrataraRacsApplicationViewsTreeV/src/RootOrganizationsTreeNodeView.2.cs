/*
 * Root node for organizations that adds only a typed EventsHandler to RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationsTreeNodeView : RootTreeNodeView, IRootOrganizationsTreeNodeView, IRootOrganizationsTreeNodeViewEvents
    {
        public new IRootOrganizationsTreeNodeViewEvents EventsHandler 
        { 
            // The cast throws on a handler of another type and leaves null as null.
            get => (IRootOrganizationsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
