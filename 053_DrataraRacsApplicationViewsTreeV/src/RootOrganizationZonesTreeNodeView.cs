/*
 * Root tree node that relays an assign-zones command to its typed events handler, read through a
 * cast over the base property.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationZonesTreeNodeView : RootTreeNodeView, IRootOrganizationZonesTreeNodeView
{
    public RootOrganizationZonesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationZonesTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationZonesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessZonesCommand()
    {
        // No handler means no action, and a handler of the wrong type throws InvalidCastException.
        EventsHandler?.OnAssignAccessZonesCommand();
    }
}
