using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization fingerprint device assign dialog.
    /// </summary>
    public interface IOrganizationFingerprintDeviceAssignViewPresenter : IAssignViewPresenter
    {
    }
}
