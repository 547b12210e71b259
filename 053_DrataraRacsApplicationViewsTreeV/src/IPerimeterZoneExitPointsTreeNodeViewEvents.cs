using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt PerimeterZone.ExitPoints
    /// </summary>
    public interface IPerimeterZoneExitPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Povel k přidání bodu výstupu
        /// </summary>
        void OnAssignExitAccessPointCommand();
    }
}
