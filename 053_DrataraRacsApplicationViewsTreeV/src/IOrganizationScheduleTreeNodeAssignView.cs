using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace rozvrhu
    /// </summary>
    public interface IOrganizationScheduleTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a schedule to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationScheduleTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
