using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace poplachové zóny
    /// </summary>
    public interface IOrganizationAlarmZoneTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an alarm zone to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAlarmZoneTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
