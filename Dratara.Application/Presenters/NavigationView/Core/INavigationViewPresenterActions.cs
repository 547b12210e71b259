using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.NavigationView.Core
{
    public interface INavigationViewPresenterActions
    {
        GetDataFromDatasourceResult GetDataFromDatasource();

        void FillView();

        void ShowViewLoadingError();

        void ShowViewFillingError();

        void NotifyViewFilling();

        void NotifyViewFilled();

        void NotifyViewFillingError();

        /// <summary>Makes the presenter of the pane's current panel the command target.</summary>
        void ActivateCurrentPanel();
    }
}
