// The plainest working form of the racs net device master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The racs net devices document: their list above the focused one's details.
    /// </summary>
    public class RacsNetDeviceMasterDetailsView : ComposedMasterDetailsView, IRacsNetDeviceMasterDetailsView
    {
        public RacsNetDeviceMasterDetailsView()
            : base(new RacsNetDeviceListView(), new RacsNetDeviceDetailsView())
        {
        }
    }
}
