using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace systému požární ochrany
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a fire protection virtual terminal to an organisation,
        /// so only a handler for this assignment can be attached.
        /// </summary>
        IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
