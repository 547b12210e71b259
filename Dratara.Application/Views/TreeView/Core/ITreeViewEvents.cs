using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// What a tree view tells its presenter.
    /// </summary>
    public interface ITreeViewEvents : IViewEvents
    {
        /// <summary>
        /// The view is on screen and wants its nodes.
        /// </summary>
        void OnViewLoaded();

        /// <summary>
        /// The operator asked to reload the whole tree.
        /// </summary>
        void OnRefreshCommand();
    }
}
