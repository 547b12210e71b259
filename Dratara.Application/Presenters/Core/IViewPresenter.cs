namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// A presenter whose view stands on its own (a panel or a document of the main window).
    /// </summary>
    public interface IViewPresenter : IBaseViewPresenter
    {
        void LocalizeView();

        /// <summary>Reads the view's data again and shows it.</summary>
        void UpdateViewFromDatasource(object parameters);
    }
}
