using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VisitZoneEntryPointsTreeNodeView, with its events handler.
    /// </summary>
    public interface IVisitZoneEntryPointsTreeNodeView : IRootTreeNodeView
    {
        new IVisitZoneEntryPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
