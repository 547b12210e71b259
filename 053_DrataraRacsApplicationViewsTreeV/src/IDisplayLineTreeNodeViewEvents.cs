using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Events of the node view DisplayLineTreeNodeView: the common node events.
    /// </summary>
    public interface IDisplayLineTreeNodeViewEvents : ITreeNodeViewEvents
    {

    }
}
