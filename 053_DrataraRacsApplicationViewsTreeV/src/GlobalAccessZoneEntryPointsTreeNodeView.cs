/*
 * Root tree node view for global access zone entry points that forwards the assign-entry-point
 * command to its typed event handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class GlobalAccessZoneEntryPointsTreeNodeView :
    RootTreeNodeView,
    IGlobalAccessZoneEntryPointsTreeNodeView,
    IGlobalAccessZoneEntryPointsTreeNodeViewEvents
{
    public GlobalAccessZoneEntryPointsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IGlobalAccessZoneEntryPointsTreeNodeViewEvents EventsHandler
    {
        get => (IGlobalAccessZoneEntryPointsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
    public void OnAssignEntryAccessPointCommand()
    {
        // Does nothing if no handler is attached; a handler of another type set through the base
        // throws InvalidCastException.
        EventsHandler?.OnAssignEntryAccessPointCommand();
    }
}
