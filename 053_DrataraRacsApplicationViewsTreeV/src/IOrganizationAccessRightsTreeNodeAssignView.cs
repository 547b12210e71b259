using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace oprávnění
    /// </summary>
    public interface IOrganizationAccessRightsTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning access rights to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessRightsTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
