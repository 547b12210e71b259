using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// A state of a tree presenter: not loaded yet, filling, idle.
    /// </summary>
    public interface ITreeViewState : ITreeViewEvents
    {
        void StateEntry();

        void StateExit();
    }
}
