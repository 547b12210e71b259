using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Splash dialog shown while modules load. The presenter polls for progress through a request
    /// timer.
    /// </summary>
    public interface ISplashLoadingModulesView : IDialog
    {
        /// <summary>
        /// Hides the base IDialog handler with a narrower type.
        /// </summary>
        new ISplashLoadingModulesViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Sets product version
        /// </summary>
        string ProductVersion { set; }

        /// <summary>
        /// Sets product copyright
        /// </summary>
        string Copyright { set; }

        /// <summary>
        /// Sets product license owner
        /// </summary>
        string LicensedTo { set; }

        /// <summary>
        /// Sets product tile skin
        /// </summary>
        string SkinName { set; }

        /// <summary>
        /// Shows loading module info
        /// </summary>
        /// <param name="moduleInfo"></param>
        void ShowLoadingModuleInfo(string moduleInfo);

        /// <summary>
        /// Shows modules loading progress
        /// </summary>
        /// <param name="percent"></param>
        void ShowLoadingModulesProgress(int percent);

        /// <summary>
        /// Start request timer
        /// </summary>
        void StartRequestTimer();

        /// <summary>
        /// Stop request timer
        /// </summary>
        void StopRequestTimer();
    }
}
