using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualControllerRacsNetDeviceTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualControllerRacsNetDeviceTreeNodeView : IVirtualControllerDeviceTreeNodeView
    {
        new IVirtualControllerRacsNetDeviceTreeNodeViewEvents EventsHandler { get; set; }
    }
}
