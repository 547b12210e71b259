using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Rozhraní pro Prezentační vrstva dat přiřazení komunikačnímu serveru
    /// </summary>
    public interface IOrganizationCommunicationServerTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a communication server to an organisation, so only a
        /// handler for this assignment can be attached.
        /// </summary>
        IOrganizationCommunicationServerTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
