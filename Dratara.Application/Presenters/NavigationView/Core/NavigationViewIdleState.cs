namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// The pane is filled; a change of the current panel makes that panel's presenter the command
    /// target.
    /// </summary>
    public class NavigationViewIdleState : NavigationViewState
    {
        public NavigationViewIdleState(INavigationViewPresenterFSM presenterFSM, INavigationViewPresenterActions actions, INavigationViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void OnCurrentPanelChanged()
        {
            Actions.ActivateCurrentPanel();
        }
    }
}
