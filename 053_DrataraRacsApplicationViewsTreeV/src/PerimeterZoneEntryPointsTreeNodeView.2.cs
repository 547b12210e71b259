/*
 * Root tree node view for the entry points of a perimeter zone. It relays an
 * assign-entry-access-point command to its events handler, which is stored in the base class and
 * retyped here.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class PerimeterZoneEntryPointsTreeNodeView : RootTreeNodeView, IPerimeterZoneEntryPointsTreeNodeView, IPerimeterZoneEntryPointsTreeNodeViewEvents
{
    #region Constructors

    public PerimeterZoneEntryPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IPerimeterZoneEntryPointsTreeNodeView Members

    public new IPerimeterZoneEntryPointsTreeNodeViewEvents EventsHandler
    {
        get => (IPerimeterZoneEntryPointsTreeNodeViewEvents) base.EventsHandler;
        // The handler is kept through the root events interface, so reads cast it back to the
        // perimeter type.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    public void OnAssignEntryAccessPointCommand()
    {
        // If no handler has been set, the command does nothing.
        EventsHandler?.OnAssignEntryAccessPointCommand();
    }

    #endregion
}
