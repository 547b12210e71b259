using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení mapě objektů
    /// </summary>
    public interface IOrganizationObjectMapTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an object map to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationObjectMapTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
