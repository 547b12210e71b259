using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Called on each tick of the request timer to fetch the current module and progress.
    /// </summary>
    public interface ISplashLoadingModulesViewEvents : IDialogEvents
    {
        /// <summary>
        /// Event handler loading modules info request
        /// </summary>
        void OnRequestLoadingModulesInfo();
    }
}
