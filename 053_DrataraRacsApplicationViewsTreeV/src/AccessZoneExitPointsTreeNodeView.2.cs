/*
 * Tree node view that forwards its exit-point assignment command to an events handler stored by
 * the RootTreeNodeView base and exposed here under a narrower interface type.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class AccessZoneExitPointsTreeNodeView : RootTreeNodeView, IAccessZoneExitPointsTreeNodeView,
    IAccessZoneExitPointsTreeNodeViewEvents
{
    public AccessZoneExitPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IAccessZoneExitPointsTreeNodeViewEvents EventsHandler
    {
        // If the base holds a handler of another type, this cast throws InvalidCastException; a
        // null handler reads back as null.
        get => (IAccessZoneExitPointsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }

    public void OnAssignExitAccessPointCommand()
    {
        EventsHandler?.OnAssignExitAccessPointCommand();
    }
}
