using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fingerprint devices document: their list above the focused one's details.
    /// </summary>
    public class FingerprintDeviceMasterDetailsView : ComposedMasterDetailsView, IFingerprintDeviceMasterDetailsView
    {
        public FingerprintDeviceMasterDetailsView()
            : base(new FingerprintDeviceListView(), new FingerprintDeviceDetailsView())
        {
        }
    }
}
