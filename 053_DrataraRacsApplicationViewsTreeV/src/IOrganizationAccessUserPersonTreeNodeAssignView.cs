using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace uživatele osoby
    /// </summary>
    public interface IOrganizationAccessUserPersonTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a user person to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessUserPersonTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
