using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace skupiny oprávnění
    /// </summary>
    public interface IOrganizationAccessRightsGroupTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a rights group to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessRightsGroupTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
