using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// A state of a node presenter: it answers the node view's events and, when entered, runs its
    /// step (an update, a dialog) and moves the presenter on.
    /// </summary>
    public interface IBaseTreeNodeViewState : IBaseTreeNodeViewEvents
    {
        void StateEntry();

        void StateExit();

        /// <summary>Reloads the node from the data source, where the state allows it.</summary>
        void UpdateViewFromDatasource();

        void Success();

        void Canceled();

        void Error();
    }
}
