namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The tree is not filled yet; it fills when its view is loaded.
    /// </summary>
    public class TreeViewUnloadedState : TreeViewState
    {
        public TreeViewUnloadedState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void OnViewLoaded()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }
    }
}
