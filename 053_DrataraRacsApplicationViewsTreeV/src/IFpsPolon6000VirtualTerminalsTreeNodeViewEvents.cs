using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Events of the node view FpsPolon6000VirtualTerminalsTreeNodeView: the common node events.
    /// </summary>
    public interface IFpsPolon6000VirtualTerminalsTreeNodeViewEvents : ITreeNodeViewEvents
    {

    }
}
