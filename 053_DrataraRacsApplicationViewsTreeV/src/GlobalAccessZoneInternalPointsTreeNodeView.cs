/*
 * Root tree node view for global access zone internal points that forwards the
 * assign-internal-point command to its typed event handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class GlobalAccessZoneInternalPointsTreeNodeView :
    RootTreeNodeView,
    IGlobalAccessZoneInternalPointsTreeNodeView,
    IGlobalAccessZoneInternalPointsTreeNodeViewEvents
{
    public GlobalAccessZoneInternalPointsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IGlobalAccessZoneInternalPointsTreeNodeViewEvents EventsHandler
    {
        get => (IGlobalAccessZoneInternalPointsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
    public void OnAssignInternalAccessPointCommand()
    {
        // Uses a null-conditional call, so the command is dropped while no handler is attached.
        EventsHandler?.OnAssignInternalAccessPointCommand();
    }
}
