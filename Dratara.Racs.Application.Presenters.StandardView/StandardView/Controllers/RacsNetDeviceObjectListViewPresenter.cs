using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the list of a RacsNet device's objects. The help index names it; nothing opens it (the
    /// devices document's objects tab is DeviceObjectListViewPresenter's, on RacsNetDeviceObjectListView), so it has
    /// no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceObjectListViewPresenter
    {
    }
}
