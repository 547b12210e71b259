using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace řídící jednotky
    /// </summary>
    public interface IOrganizationAccessControllerTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an access controller to an organisation, so only a
        /// matching handler can be attached.
        /// </summary>
        IOrganizationAccessControllerTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
