/*
 * On entry, reads the pane's data and fills it, then moves to FillingView; if the read fails, it
 * shows the loading error and goes straight to Idle.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// Reads the pane's own data and fills the pane; then its panels are filled.
    /// </summary>
    public class NavigationViewLoadingViewState : NavigationViewState
    {
        public NavigationViewLoadingViewState(INavigationViewPresenterFSM presenterFSM, INavigationViewPresenterActions actions, INavigationViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Any result other than Success, including one added later to
            // GetDataFromDatasourceResult, counts as an error.
            if (Actions.GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.FillView();
                Success();
            }
            else
            {
                Error();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }

        public override void Error()
        {
            Actions.ShowViewLoadingError();
            // Idle ignores OnLoaded, so after a failed read the pane is not loaded again by a
            // later load event.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
