using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace bodu vstupu
    /// </summary>
    public interface IOrganizationAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an access point to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
