using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller hardware resources configuration.
    /// </summary>
    public interface IAccessControllerHardwareResourcesConfigurationViewPresenter : IViewPresenter
    {
    }
}
