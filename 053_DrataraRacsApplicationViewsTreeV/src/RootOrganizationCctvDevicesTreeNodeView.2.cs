/*
 * Node view on a RootTreeNodeView base that forwards its assign-CCTV-devices command to the base's
 * events handler, exposed as IRootOrganizationCctvDevicesTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class RootOrganizationCctvDevicesTreeNodeView : RootTreeNodeView, IRootOrganizationCctvDevicesTreeNodeView,
    IRootOrganizationCctvDevicesTreeNodeViewEvents
{
    public RootOrganizationCctvDevicesTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootOrganizationCctvDevicesTreeNodeViewEvents EventsHandler
    {
        // Throws InvalidCastException if the stored handler does not implement this interface.
        get => (IRootOrganizationCctvDevicesTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }

    public void OnAssignCctvDevicesCommand()
    {
        // With no handler set, the command is silently dropped.
        EventsHandler?.OnAssignCctvDevicesCommand();
    }
}
