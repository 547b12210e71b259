/*
 * Root tree node view for the entry points of an attendance zone. It has no commands and only
 * exposes the base events handler as the node-specific events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AttendanceZoneEntryPointsTreeNodeView : RootTreeNodeView, IAttendanceZoneEntryPointsTreeNodeView, IAttendanceZoneEntryPointsTreeNodeViewEvents
{
    #region Constructors

    public AttendanceZoneEntryPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAttendanceZoneEntryPointsTreeNodeView Members

    public new IAttendanceZoneEntryPointsTreeNodeViewEvents EventsHandler
    {
        get => (IAttendanceZoneEntryPointsTreeNodeViewEvents) base.EventsHandler;
        // The handler is stored in the base class through its root events interface type.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
