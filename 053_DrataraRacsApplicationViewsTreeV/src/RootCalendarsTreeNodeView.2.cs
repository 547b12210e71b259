/*
 * Root node view for calendars that forwards its add-calendar-based-on command to a typed
 * presenter held by the base RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootCalendarsTreeNodeView :
        RootTreeNodeView,
        IRootCalendarsTreeNodeView,
        IRootCalendarsTreeNodeViewEvents
    {
        public RootCalendarsTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Hides the base property and casts the stored handler on read; a mismatched handler
        /// throws.
        /// </summary>
        public new IRootCalendarsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootCalendarsTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Does nothing until a handler is attached.
        /// </summary>
        public void OnAddCalendarBaseOnCommand( ) { EventsHandler?.OnAddCalendarBaseOnCommand( ); }
    }
}
