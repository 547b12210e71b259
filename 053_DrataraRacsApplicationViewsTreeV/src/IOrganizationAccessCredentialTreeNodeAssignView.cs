using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace identifikátoru
    /// </summary>
    public interface IOrganizationAccessCredentialTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a credential to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessCredentialTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
