using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace uživatele návštěvníka
    /// </summary>
    public interface IOrganizationAccessUserVisitorTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a user visitor to an organisation, so only a handler
        /// for visitor assignments can be attached.
        /// </summary>
        IOrganizationAccessUserVisitorTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
