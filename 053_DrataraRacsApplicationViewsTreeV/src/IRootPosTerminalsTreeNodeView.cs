using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootPosTerminalsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootPosTerminalsTreeNodeView : IRootTreeNodeView
    {
        new IRootPosTerminalsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
