/*
 * Root tree node view for global access zone exit points that relays the assign-exit-point command
 * to the typed handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class GlobalAccessZoneExitPointsTreeNodeView :
    RootTreeNodeView,
    IGlobalAccessZoneExitPointsTreeNodeView,
    IGlobalAccessZoneExitPointsTreeNodeViewEvents
{
    public GlobalAccessZoneExitPointsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    /// <summary>
    /// Hides the base property with new, while the base class keeps the one stored handler.
    /// </summary>
    public new IGlobalAccessZoneExitPointsTreeNodeViewEvents EventsHandler
    {
        get => (IGlobalAccessZoneExitPointsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
    public void OnAssignExitAccessPointCommand()
    {
        // Null-conditional call, so the command is dropped while no handler is attached.
        EventsHandler?.OnAssignExitAccessPointCommand();
    }
}
