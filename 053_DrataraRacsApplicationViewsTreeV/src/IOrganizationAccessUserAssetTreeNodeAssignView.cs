using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace uživatele majetku
    /// </summary>
    public interface IOrganizationAccessUserAssetTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a user asset to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessUserAssetTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
