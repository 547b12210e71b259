using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace sítě
    /// </summary>
    public interface IOrganizationNetworkTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a network to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationNetworkTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
