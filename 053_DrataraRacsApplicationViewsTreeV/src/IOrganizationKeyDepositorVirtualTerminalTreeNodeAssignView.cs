using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace úschovny klíčů
    /// </summary>
    public interface IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a key depositor virtual terminal to an organisation, so
        /// only a handler for this assignment can be attached.
        /// </summary>
        IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
