/*
 * A root tree node view with no commands. It only retypes the base events handler as the
 * attendance zone entry points events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AttendanceZoneEntryPointsTreeNodeView : RootTreeNodeView, IAttendanceZoneEntryPointsTreeNodeView, IAttendanceZoneEntryPointsTreeNodeViewEvents
    {
        public AttendanceZoneEntryPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAttendanceZoneEntryPointsTreeNodeViewEvents EventsHandler
        {
            // Returns null when no handler is set, and a handler of a mismatched type makes this
            // cast throw.
            get { return (IAttendanceZoneEntryPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
