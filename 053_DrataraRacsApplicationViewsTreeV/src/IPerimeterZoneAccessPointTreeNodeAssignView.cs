using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení perimetrické zóny bodu vstupu
    /// </summary>
    public interface IPerimeterZoneAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an access point to a perimeter zone, so only a matching
        /// handler can be attached.
        /// </summary>
        IPerimeterZoneAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
