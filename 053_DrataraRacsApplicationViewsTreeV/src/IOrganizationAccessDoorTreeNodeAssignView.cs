using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace dveře
    /// </summary>
    public interface IOrganizationAccessDoorTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a door to an organisation, so only a matching handler
        /// can be attached.
        /// </summary>
        IOrganizationAccessDoorTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
