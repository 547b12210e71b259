using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The RacsNet devices document: their list above the focused one's details.
    /// </summary>
    public class RacsNetDeviceMasterDetailsView : ComposedMasterDetailsView, IRacsNetDeviceMasterDetailsView
    {
        public RacsNetDeviceMasterDetailsView()
            : base(new RacsNetDeviceListView(), new RacsNetDeviceDetailsView())
        {
        }
    }
}
