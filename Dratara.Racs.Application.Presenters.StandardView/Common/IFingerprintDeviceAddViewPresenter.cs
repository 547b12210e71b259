using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the fingerprint device add dialog.
    /// </summary>
    public interface IFingerprintDeviceAddViewPresenter : IAddViewPresenter
    {
    }
}
