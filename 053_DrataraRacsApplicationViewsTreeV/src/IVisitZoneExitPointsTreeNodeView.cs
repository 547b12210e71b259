using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VisitZoneExitPointsTreeNodeView, with its events handler.
    /// </summary>
    public interface IVisitZoneExitPointsTreeNodeView : IRootTreeNodeView
    {
        new IVisitZoneExitPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
