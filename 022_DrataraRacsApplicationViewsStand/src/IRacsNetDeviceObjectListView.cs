namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// The device objects' list as RacsNetDeviceObjectListView shows it: the device objects' list view.
    /// </summary>
    public interface IRacsNetDeviceObjectListView : IDeviceObjectListView
    {
        new IRacsNetDeviceObjectListViewEvents EventsHandler { get; set; }
    }

    public interface IRacsNetDeviceObjectListViewEvents : IDeviceObjectListViewEvents
    {
    }
}
