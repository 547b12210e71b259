using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The details of a fingerprint device in its master-details screen.
    /// </summary>
    public interface IFingerprintDeviceDetailsView : IDetailsView
    {
        void FillControls(FingerprintDevice fingerprintDevice);
    }
}
