/*
 * The state machine a navigation state sees: the four shared states and the current one, which
 * each state sets to move on.
 */
namespace Dratara.Application.Presenters.NavigationView.Core
{
    public interface INavigationViewPresenterFSM
    {
        INavigationViewState CurrentState { get; set; }

        INavigationViewState StateUnloaded { get; }

        INavigationViewState StateLoadingView { get; }

        INavigationViewState StateFillingView { get; }

        INavigationViewState StateIdle { get; }
    }
}
