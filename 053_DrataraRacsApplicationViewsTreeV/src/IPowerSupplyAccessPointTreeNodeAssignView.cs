using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení bodu vstupu napájecího zdroje
    /// </summary>
    public interface IPowerSupplyAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an access point to a power supply, so only a matching
        /// handler can be attached.
        /// </summary>
        IPowerSupplyAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
