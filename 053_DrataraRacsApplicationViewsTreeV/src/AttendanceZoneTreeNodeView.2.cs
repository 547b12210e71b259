/*
 * Tree-node view that forwards three commands to the events handler stored by TreeNodeView. The
 * commands assign entry and exit access points and show attendance monitoring.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AttendanceZoneTreeNodeView : TreeNodeView, IAttendanceZoneTreeNodeView, IAttendanceZoneTreeNodeViewEvents
    {
        public AttendanceZoneTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter casts to this node's events interface and throws if the stored handler lacks
        /// it. The setter stores the value as ITreeNodeViewEvents.
        /// </summary>
        public new IAttendanceZoneTreeNodeViewEvents EventsHandler
        {
            get { return (IAttendanceZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Each forwarder reads the typed getter once and does nothing when it yields null.
        /// </summary>
        public void OnAssignEntryAccessPointCommand() => EventsHandler?.OnAssignEntryAccessPointCommand();

        public void OnAssignExitAccessPointCommand() => EventsHandler?.OnAssignExitAccessPointCommand();

        public void OnShowAttendanceMonitoringCommand() => EventsHandler?.OnShowAttendanceMonitoringCommand();
    }
}
