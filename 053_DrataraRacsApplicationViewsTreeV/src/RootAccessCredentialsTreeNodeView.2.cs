/*
 * Root node view for access credentials whose only addition to RootTreeNodeView is an
 * EventsHandler typed as IRootAccessCredentialsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessCredentialsTreeNodeView :
        RootTreeNodeView,
        IRootAccessCredentialsTreeNodeView,
        IRootAccessCredentialsTreeNodeViewEvents
    {
        public RootAccessCredentialsTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// The getter casts the base handler; null stays null, and a handler of another type fails.
        /// </summary>
        public new IRootAccessCredentialsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessCredentialsTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
