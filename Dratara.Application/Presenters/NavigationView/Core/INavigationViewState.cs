using Dratara.Application.Views.NavigationView.Core;

namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// A state of a navigation presenter: not loaded yet, loading, filling the panels, idle.
    /// </summary>
    public interface INavigationViewState : INavigationViewEvents
    {
        void StateEntry();

        void StateExit();
    }
}
