using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace návštěvnické zóny
    /// </summary>
    public interface IOrganizationVisitZoneTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a visit zone to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationVisitZoneTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
