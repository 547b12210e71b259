/*
 * A root tree node view with no commands of its own. It exposes the base events handler typed as
 * the exit points events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AttendanceZoneExitPointsTreeNodeView : RootTreeNodeView, IAttendanceZoneExitPointsTreeNodeView, IAttendanceZoneExitPointsTreeNodeViewEvents
    {
        public AttendanceZoneExitPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAttendanceZoneExitPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IAttendanceZoneExitPointsTreeNodeViewEvents)base.EventsHandler; }
            // Stores into the base member, so base code and this property share one handler.
            set { base.EventsHandler = value; }
        }
    }
}
