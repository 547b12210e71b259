using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the list of a virtual controller's RacsNet devices. The help index names it; its view interface
    /// stands nowhere (only its events and texts do), so it has no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceListViewPresenter
    {
    }
}
