using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The presenter of a tree: it fills the tree's top nodes and attaches its node presenters to
    /// the tree's node views.
    /// </summary>
    public interface ITreeViewPresenter : IViewPresenter, ITreeViewEvents
    {
        T GetTreeNodeViewPresenter<T>() where T : class;
    }
}
