/*
 * Idle tree state: a repeated view-loaded event is ignored, and a refresh moves to the filling
 * state, which reads and shows the top nodes again.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The tree is filled; a refresh fills it again.
    /// </summary>
    public class TreeViewIdleState : TreeViewState
    {
        public TreeViewIdleState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void OnViewLoaded()
        {
        }

        public override void OnRefreshCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }
    }
}
