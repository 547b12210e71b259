using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the fingerprint device master-details view.
    /// </summary>
    public interface IFingerprintDeviceMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
