/*
 * Root node view for virtual controllers that forwards its configuration-dump command to a typed
 * presenter stored by the base RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootVirtualControllersTreeNodeView :
        RootTreeNodeView,
        IRootVirtualControllersTreeNodeView,
        IRootVirtualControllersTreeNodeViewEvents
    {
        public RootVirtualControllersTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Reading casts the inherited handler; a handler of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IRootVirtualControllersTreeNodeViewEvents EventsHandler
        {
            get { return (IRootVirtualControllersTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The null-conditional call skips forwarding while no handler is set.
        /// </summary>
        public void OnConfigurationDumpCommand( ) { EventsHandler?.OnConfigurationDumpCommand( ); }
    }
}
