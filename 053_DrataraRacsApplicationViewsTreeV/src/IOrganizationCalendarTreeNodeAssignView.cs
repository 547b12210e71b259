using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace kalendáře
    /// </summary>
    public interface IOrganizationCalendarTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a calendar to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationCalendarTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
