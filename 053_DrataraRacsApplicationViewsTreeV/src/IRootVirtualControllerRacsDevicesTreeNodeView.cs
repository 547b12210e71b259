using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootVirtualControllerRacsDevicesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootVirtualControllerRacsDevicesTreeNodeView : IRootVirtualControllerDevicesTreeNodeView
    {
        new IRootVirtualControllerRacsDevicesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
