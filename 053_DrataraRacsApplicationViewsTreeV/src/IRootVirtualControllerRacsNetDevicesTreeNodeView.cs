using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootVirtualControllerRacsNetDevicesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootVirtualControllerRacsNetDevicesTreeNodeView : IRootVirtualControllerDevicesTreeNodeView
    {
        new IRootVirtualControllerRacsNetDevicesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
