namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Creates presenters by their interface and keeps the living ones, each under its interface
    /// and parameter string.
    /// </summary>
    public interface IViewPresenterManager
    {
        T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter;

        /// <summary>The living presenter of this interface and parameters, or null.</summary>
        T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter;

        void RemovePresenterInstance(IBaseViewPresenter presenter);
    }
}
