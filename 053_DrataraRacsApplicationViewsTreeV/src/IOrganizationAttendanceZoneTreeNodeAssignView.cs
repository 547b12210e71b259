using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace prezenčních zón
    /// </summary>
    public interface IOrganizationAttendanceZoneTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning an attendance zone to an organisation, so only a
        /// matching handler can be attached.
        /// </summary>
        IOrganizationAttendanceZoneTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
