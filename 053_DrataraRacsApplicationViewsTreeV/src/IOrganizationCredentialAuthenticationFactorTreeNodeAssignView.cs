using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace zabezpečovacího faktoru identifikátoru
    /// </summary>
    public interface IOrganizationCredentialAuthenticationFactorTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a credential authentication factor to an organisation,
        /// so only a handler for this assignment can be attached.
        /// </summary>
        IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
