/*
 * Root tree node that types its events handler for alarm zones and relays the assign-alarm-zones
 * command to it.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationAlarmZonesTreeNodeView : RootTreeNodeView, IRootOrganizationAlarmZonesTreeNodeView
{
    public RootOrganizationAlarmZonesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationAlarmZonesTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationAlarmZonesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAlarmZonesCommand()
    {
        // This is a no-op when no handler is set, and a handler of the wrong type throws in the
        // getter before the call.
        EventsHandler?.OnAssignAlarmZonesCommand();
    }
}
