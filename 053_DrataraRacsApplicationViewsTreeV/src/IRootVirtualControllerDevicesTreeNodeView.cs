using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootVirtualControllerDevicesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootVirtualControllerDevicesTreeNodeView : IRootTreeNodeView
    {
        new IRootVirtualControllerDevicesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
