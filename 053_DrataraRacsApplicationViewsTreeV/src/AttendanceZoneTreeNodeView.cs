/*
 * An attendance zone tree node view that relays three commands to its handler: assigning entry
 * access points, assigning exit access points and showing attendance monitoring. Each relay calls
 * the matching handler method only when a handler is set. The handler lives in the base class
 * behind the typed EventsHandler property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AttendanceZoneTreeNodeView : TreeNodeView, IAttendanceZoneTreeNodeView, IAttendanceZoneTreeNodeViewEvents
    {
        public AttendanceZoneTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAttendanceZoneTreeNodeViewEvents EventsHandler
        {
            get { return (IAttendanceZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAssignEntryAccessPointCommand()
        {
            EventsHandler?.OnAssignEntryAccessPointCommand();
        }
        public void OnAssignExitAccessPointCommand()
        {
            EventsHandler?.OnAssignExitAccessPointCommand();
        }
        public void OnShowAttendanceMonitoringCommand()
        {
            EventsHandler?.OnShowAttendanceMonitoringCommand();
        }
    }
}
