using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Grid of a virtual controller's network devices: the shared device list with the command that opens the
    /// initialisation dialog.
    /// </summary>
    public interface IRacsNetDeviceListView : IDeviceListView, IListView, IRacsNetDeviceListViewLocalizableElements
    {
        new IRacsNetDeviceListViewEvents EventsHandler { get; set; }
    }
}
