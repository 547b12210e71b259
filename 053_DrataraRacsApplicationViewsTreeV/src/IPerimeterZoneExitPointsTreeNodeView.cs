/*
 * Root-level view for a perimeter zone's exit points; its handler type adds
 * OnAssignExitAccessPointCommand to the root node events.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IPerimeterZoneExitPointsTreeNodeView
    /// </summary>
    public interface IPerimeterZoneExitPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IPerimeterZoneExitPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
