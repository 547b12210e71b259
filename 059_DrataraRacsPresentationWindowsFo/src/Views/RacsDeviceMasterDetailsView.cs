using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The RACS devices document: their list above the focused one's details.
    /// </summary>
    public class RacsDeviceMasterDetailsView : ComposedMasterDetailsView, IRacsDeviceMasterDetailsView
    {
        public RacsDeviceMasterDetailsView()
            : base(new RacsDeviceListView(), new DeviceDetailsView())
        {
        }
    }
}
