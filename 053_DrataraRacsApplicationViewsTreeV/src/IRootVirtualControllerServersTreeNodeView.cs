using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootVirtualControllerServersTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootVirtualControllerServersTreeNodeView : IRootTreeNodeView
    {
        new IRootVirtualControllerServersTreeNodeViewEvents EventsHandler { get; set; }
    }
}
