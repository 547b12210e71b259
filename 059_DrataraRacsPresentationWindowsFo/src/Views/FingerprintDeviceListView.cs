/*
 * Lists fingerprint devices through the generic entity list base, giving its constructor the Name
 * and Description pairs; FillControls hands the array straight to the inherited Fill.
 */
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fingerprint devices in their plainest form: name and description.</summary>
    public class FingerprintDeviceListView : PlainEntityListView<FingerprintDevice>, IFingerprintDeviceListView
    {
        public FingerprintDeviceListView()
            : base("Name", "Name", "Description", "Description")
        {
        }

        public void FillControls(FingerprintDevice[] fingerprintDevices)
        {
            Fill(fingerprintDevices);
        }
    }
}
