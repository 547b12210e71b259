/*
 * Root-level view for a perimeter zone's entry points; its handler type adds
 * OnAssignEntryAccessPointCommand to the root node view events.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat pro rozhraní IPerimeterZoneEntryPointsTreeNodeView
    /// </summary>
    public interface IPerimeterZoneEntryPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IPerimeterZoneEntryPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
