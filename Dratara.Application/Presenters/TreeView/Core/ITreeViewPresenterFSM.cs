/*
 * Holds a tree presenter's current state and its three states: unloaded, filling the view, idle.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeViewPresenterFSM
    {
        ITreeViewState CurrentState { get; set; }

        ITreeViewState StateUnloaded { get; }

        ITreeViewState StateFillingView { get; }

        ITreeViewState StateIdle { get; }
    }
}
