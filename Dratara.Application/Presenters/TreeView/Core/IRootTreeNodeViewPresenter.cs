using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The presenter of a folder node of a tree: open and add.
    /// </summary>
    public interface IRootTreeNodeViewPresenter : IBaseTreeNodeViewPresenter, IRootTreeNodeViewEvents
    {
    }
}
