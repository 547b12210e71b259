/*
 * Defines the root node for an organization's attendance zones. It narrows the inherited events
 * handler and relays the assign-attendance-zones command from the node to that handler. The node
 * keeps no state of its own, since the handler lives in the base class.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization attendance zones.
    /// </summary>
    public class RootOrganizationAttendanceZonesTreeNodeView : RootTreeNodeView, IRootOrganizationAttendanceZonesTreeNodeView, IRootOrganizationAttendanceZonesTreeNodeViewEvents
    {
        public RootOrganizationAttendanceZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        public new IRootOrganizationAttendanceZonesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationAttendanceZonesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Calls through the typed getter. The ?. operator skips the call when no handler is set,
        /// and a handler of a different events type throws InvalidCastException in the getter
        /// before the call.
        /// </summary>
        public void OnAssignAttendanceZonesCommand()
        {
            EventsHandler?.OnAssignAttendanceZonesCommand();
        }
    }
}
