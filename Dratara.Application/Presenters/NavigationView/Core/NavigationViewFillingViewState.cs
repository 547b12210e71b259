namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// The panels fill themselves when their views load: this state only tells the listeners, then
    /// idle.
    /// </summary>
    public class NavigationViewFillingViewState : NavigationViewState
    {
        public NavigationViewFillingViewState(INavigationViewPresenterFSM presenterFSM, INavigationViewPresenterActions actions, INavigationViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            Actions.NotifyViewFilling();
            Success();
        }

        public override void Success()
        {
            Actions.NotifyViewFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
