using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt PerimeterZone.InternalPoints
    /// </summary>
    public interface IPerimeterZoneInternalPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Povel k přidání bodu vnitřní zóny
        /// </summary>
        void OnAssignInternalAccessPointCommand();
    }
}
