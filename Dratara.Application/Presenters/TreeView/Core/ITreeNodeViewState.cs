using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// A state of the presenter of a node (an object) of a tree: open, add, edit and delete.
    /// </summary>
    public interface ITreeNodeViewState : IBaseTreeNodeViewState, ITreeNodeViewEvents
    {
    }
}
