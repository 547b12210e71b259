/*
 * An assign view for access points in an alarm zone's arming points, built on TreeNodeAssignView,
 * which exposes a typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AlarmZoneArmingPointsAccessPointTreeNodeAssignView : TreeNodeAssignView, IAlarmZoneArmingPointsAccessPointTreeNodeAssignView, IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents
{
    public AlarmZoneArmingPointsAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents EventsHandler
    {
        // The cast succeeds only when the base handler implements this interface; null passes
        // through, and any other type throws InvalidCastException.
        get => (IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
