/*
 * Root-level view for a perimeter zone's internal points; its handler type adds
 * OnAssignInternalAccessPointCommand to the root node view events.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IPerimeterZoneInternalPointsTreeNodeView
    /// </summary>
    public interface IPerimeterZoneInternalPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IPerimeterZoneInternalPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
