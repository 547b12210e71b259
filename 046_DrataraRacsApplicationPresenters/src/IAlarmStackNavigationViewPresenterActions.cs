/*
 * Adds to the general navigation actions the step that refreshes every panel view.
 */
namespace Dratara.Racs.Application.Presenters.NavigationView
{
    using Dratara.Application.Presenters.NavigationView.Core;

    public interface IAlarmStackNavigationViewPresenterActions : INavigationViewPresenterActions
    {
        void UpdatePanelsViewsFromDatasource();
    }
}
