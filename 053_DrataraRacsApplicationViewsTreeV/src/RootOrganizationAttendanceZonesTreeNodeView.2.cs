/*
 * Node view on a RootTreeNodeView base that forwards its assign-attendance-zones command to the
 * base's events handler, read through a property typed as
 * IRootOrganizationAttendanceZonesTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class RootOrganizationAttendanceZonesTreeNodeView : RootTreeNodeView, IRootOrganizationAttendanceZonesTreeNodeView,
    IRootOrganizationAttendanceZonesTreeNodeViewEvents
{
    public RootOrganizationAttendanceZonesTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootOrganizationAttendanceZonesTreeNodeViewEvents EventsHandler
    {
        // A handler of another type in the base makes this cast throw InvalidCastException.
        get => (IRootOrganizationAttendanceZonesTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }

    public void OnAssignAttendanceZonesCommand()
    {
        // Without a handler the command does nothing.
        EventsHandler?.OnAssignAttendanceZonesCommand();
    }
}
