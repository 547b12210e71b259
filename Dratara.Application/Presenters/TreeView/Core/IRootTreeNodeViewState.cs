using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// A state of the presenter of a folder node of a tree: open and add.
    /// </summary>
    public interface IRootTreeNodeViewState : IBaseTreeNodeViewState, IRootTreeNodeViewEvents
    {
    }
}
