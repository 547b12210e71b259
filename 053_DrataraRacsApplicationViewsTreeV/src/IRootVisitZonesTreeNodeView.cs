using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootVisitZonesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootVisitZonesTreeNodeView : IRootTreeNodeView
    {
        new IRootVisitZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
