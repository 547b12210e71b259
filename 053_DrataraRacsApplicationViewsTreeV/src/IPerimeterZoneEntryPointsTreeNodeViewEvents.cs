using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt PerimeterZone.EntryPoints
    /// </summary>
    public interface IPerimeterZoneEntryPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Povel k přidání bodu vstupu
        /// </summary>
        void OnAssignEntryAccessPointCommand();
    }
}
