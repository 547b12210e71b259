using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootPerimeterZonesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootPerimeterZonesTreeNodeView : IRootTreeNodeView
    {
        new IRootPerimeterZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
