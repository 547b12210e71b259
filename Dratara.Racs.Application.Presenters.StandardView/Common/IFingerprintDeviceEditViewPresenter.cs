using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the fingerprint device edit dialog.
    /// </summary>
    public interface IFingerprintDeviceEditViewPresenter : IEditViewPresenter
    {
    }
}
