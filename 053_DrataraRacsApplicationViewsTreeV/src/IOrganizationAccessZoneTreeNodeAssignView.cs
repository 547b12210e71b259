using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace přístupové zóny
    /// </summary>
    public interface IOrganizationAccessZoneTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an access zone to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationAccessZoneTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
