using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualControllerServerTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualControllerServerTreeNodeView : ITreeNodeView
    {
        new IVirtualControllerServerTreeNodeViewEvents EventsHandler { get; set; }
    }
}
