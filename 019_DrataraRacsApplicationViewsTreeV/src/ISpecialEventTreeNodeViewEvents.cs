using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    /// <summary>
    /// Events of a special event node; only the common node commands.
    /// </summary>
    public interface ISpecialEventTreeNodeViewEvents : ITreeNodeViewEvents
    {
    }
}
