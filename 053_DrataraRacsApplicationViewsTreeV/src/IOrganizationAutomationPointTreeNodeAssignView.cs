using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace bodu automatizace
    /// </summary>
    public interface IOrganizationAutomationPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an automation point to an organisation, so only a
        /// matching handler can be attached.
        /// </summary>
        IOrganizationAutomationPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
