namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// The pane is not filled yet; it loads when its view is on screen.
    /// </summary>
    public class NavigationViewUnloadedState : NavigationViewState
    {
        public NavigationViewUnloadedState(INavigationViewPresenterFSM presenterFSM, INavigationViewPresenterActions actions, INavigationViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void OnLoaded()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateLoadingView;
        }
    }
}
