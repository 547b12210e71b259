using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace systému signalizace
    /// </summary>
    public interface IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an alarm system virtual terminal to an organisation, so
        /// only a matching handler can be attached.
        /// </summary>
        IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
