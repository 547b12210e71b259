using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Events of the node view DirectoryServiceVirtualTerminalsTreeNodeView: the common node events and the commands it forwards.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalsTreeNodeViewEvents : ITreeNodeViewEvents
    {
    }
}
