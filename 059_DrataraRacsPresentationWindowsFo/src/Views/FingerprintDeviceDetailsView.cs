using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a fingerprint device in their plainest form: its name and description.</summary>
    public class FingerprintDeviceDetailsView : TextDetailsView, IFingerprintDeviceDetailsView
    {
        public void FillControls(FingerprintDevice fingerprintDevice)
        {
            ShowLines("Name: " + fingerprintDevice.Name, "Description: " + fingerprintDevice.Description);
        }
    }
}
