/*
 * Root node for organization calendars that passes an assign access calendars request to its typed
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationCalendarsTreeNodeView : RootTreeNodeView, IRootOrganizationCalendarsTreeNodeView, IRootOrganizationCalendarsTreeNodeViewEvents
    {
        public new IRootOrganizationCalendarsTreeNodeViewEvents EventsHandler 
        { 
            // The cast throws InvalidCastException on a handler lacking this node's events
            // interface.
            get => (IRootOrganizationCalendarsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationCalendarsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessCalendarsCommand()
        {
            // Silently skipped when no handler is attached.
            EventsHandler?.OnAssignAccessCalendarsCommand();
        }
    }
}
