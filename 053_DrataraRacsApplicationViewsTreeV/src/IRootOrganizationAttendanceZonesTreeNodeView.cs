using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationAttendanceZonesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationAttendanceZonesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationAttendanceZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
