/*
 * Root tree node view for the internal points of a perimeter zone. It relays an
 * assign-internal-access-point command to the events handler that the base class stores.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class PerimeterZoneInternalPointsTreeNodeView : RootTreeNodeView, IPerimeterZoneInternalPointsTreeNodeView, IPerimeterZoneInternalPointsTreeNodeViewEvents
{
    #region Constructors

    public PerimeterZoneInternalPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IPerimeterZoneInternalPointsTreeNodeView Members

    public new IPerimeterZoneInternalPointsTreeNodeViewEvents EventsHandler
    {
        // A handler that is non-null but does not implement this interface makes the getter throw.
        get => (IPerimeterZoneInternalPointsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    public void OnAssignInternalAccessPointCommand()
    {
        // When no handler is attached, the null-conditional call skips the command entirely.
        EventsHandler?.OnAssignInternalAccessPointCommand();
    }

    #endregion
}
