using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualControllerRacsDeviceTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualControllerRacsDeviceTreeNodeView : IVirtualControllerDeviceTreeNodeView
    {
        new IVirtualControllerRacsDeviceTreeNodeViewEvents EventsHandler { get; set; }
    }
}
