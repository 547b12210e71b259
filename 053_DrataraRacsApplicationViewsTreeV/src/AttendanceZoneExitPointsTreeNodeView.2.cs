/*
 * Root tree node view for the exit points of an attendance zone. It has no commands and only
 * retypes the base events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AttendanceZoneExitPointsTreeNodeView : RootTreeNodeView, IAttendanceZoneExitPointsTreeNodeView, IAttendanceZoneExitPointsTreeNodeViewEvents
{
    #region Constructors

    public AttendanceZoneExitPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAttendanceZoneExitPointsTreeNodeView Members

    public new IAttendanceZoneExitPointsTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the stored handler is non-null but does not implement the
        // exit-points events interface.
        get => (IAttendanceZoneExitPointsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
