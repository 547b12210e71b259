using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.MainView
{
    /// <summary>
    /// The presenter of the main window.
    /// </summary>
    public interface IMainViewPresenter : IViewPresenter
    {
        /// <summary>Shows the main window.</summary>
        void ShowView();
    }
}
