using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualControllerDeviceTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualControllerDeviceTreeNodeView : ITreeNodeView
    {
        new IVirtualControllerDeviceTreeNodeViewEvents EventsHandler { get; set; }
    }
}
