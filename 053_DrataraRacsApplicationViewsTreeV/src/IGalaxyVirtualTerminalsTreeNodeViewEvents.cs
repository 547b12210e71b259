using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Events of the node view GalaxyVirtualTerminalsTreeNodeView: the common node events.
    /// </summary>
    public interface IGalaxyVirtualTerminalsTreeNodeViewEvents : ITreeNodeViewEvents
    {

    }
}
