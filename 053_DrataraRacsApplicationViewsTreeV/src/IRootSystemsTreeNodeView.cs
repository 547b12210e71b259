using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootSystemsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootSystemsTreeNodeView : IRootTreeNodeView
    {
        new IRootSystemsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
