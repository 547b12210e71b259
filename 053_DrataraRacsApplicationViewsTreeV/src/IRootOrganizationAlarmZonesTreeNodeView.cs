using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationAlarmZonesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationAlarmZonesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationAlarmZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
