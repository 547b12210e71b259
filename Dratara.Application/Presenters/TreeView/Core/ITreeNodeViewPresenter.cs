using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The presenter of a node (an object) of a tree: open, add, edit and delete.
    /// </summary>
    public interface ITreeNodeViewPresenter : IBaseTreeNodeViewPresenter, ITreeNodeViewEvents
    {
    }
}
