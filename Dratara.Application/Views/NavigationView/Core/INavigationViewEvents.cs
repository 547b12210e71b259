using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.NavigationView.Core
{
    /// <summary>What the navigation pane tells its presenter.</summary>
    public interface INavigationViewEvents : IViewEvents
    {
        void OnCurrentPanelChanged();
    }
}
