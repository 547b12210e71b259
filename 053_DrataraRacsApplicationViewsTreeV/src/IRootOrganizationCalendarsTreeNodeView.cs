using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationCalendarsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationCalendarsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationCalendarsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
