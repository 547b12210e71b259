/*
 * Root tree node that relays an assign-calendars command to its handler, typed through a cast over
 * the base property.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationCalendarsTreeNodeView : RootTreeNodeView, IRootOrganizationCalendarsTreeNodeView
{
    public RootOrganizationCalendarsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationCalendarsTreeNodeViewEvents EventsHandler
    {
        // Null reads as null, and any other type throws InvalidCastException.
        get => (IRootOrganizationCalendarsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessCalendarsCommand()
    {
        // Null-conditional call: without a handler the command is silently dropped.
        EventsHandler?.OnAssignAccessCalendarsCommand();
    }
}
