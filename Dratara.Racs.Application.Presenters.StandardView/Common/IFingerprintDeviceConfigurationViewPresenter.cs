using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the fingerprint device configuration.
    /// </summary>
    public interface IFingerprintDeviceConfigurationViewPresenter : IViewPresenter
    {
    }
}
