using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace skupiny uživatelů
    /// </summary>
    public interface IOrganizationAccessUserGroupTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a user group to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessUserGroupTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
