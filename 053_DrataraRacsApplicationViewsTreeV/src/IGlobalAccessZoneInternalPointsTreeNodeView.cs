/*
 * A root tree-node view contract for the internal points of a global access zone; its events
 * handler receives one command, assigning an internal access point.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IGlobalAccessZoneInternalPointsTreeNodeView : IRootTreeNodeView, ICommandSource
{
    IGlobalAccessZoneInternalPointsTreeNodeViewEvents EventsHandler { get; set; }
}

public interface IGlobalAccessZoneInternalPointsTreeNodeViewEvents
{
    void OnAssignInternalAccessPointCommand();
}
