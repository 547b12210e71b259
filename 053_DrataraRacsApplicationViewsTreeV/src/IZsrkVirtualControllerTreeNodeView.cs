using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view ZsrkVirtualControllerTreeNodeView, with its events handler.
    /// </summary>
    public interface IZsrkVirtualControllerTreeNodeView : ITreeNodeView
    {
        new IZsrkVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
    }
}
