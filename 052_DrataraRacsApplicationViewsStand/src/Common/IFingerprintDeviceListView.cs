using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of the fingerprint devices in their master-details screen.
    /// </summary>
    public interface IFingerprintDeviceListView : IListView
    {
        void FillControls(FingerprintDevice[] fingerprintDevices);
    }
}
