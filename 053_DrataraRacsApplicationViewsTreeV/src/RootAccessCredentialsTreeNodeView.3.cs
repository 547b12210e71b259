/*
 * A root node for access credentials with no commands; its EventsHandler is retyped to the
 * credentials events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessCredentialsTreeNodeView : RootTreeNodeView, IRootAccessCredentialsTreeNodeView, IRootAccessCredentialsTreeNodeViewEvents
    {
        public RootAccessCredentialsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootAccessCredentialsTreeNodeViewEvents EventsHandler
        {
            // Throws when the base handler is of another type, and returns null when none is set.
            get { return (IRootAccessCredentialsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
