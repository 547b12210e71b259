using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The occupancy of a controller's access zones.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneOccupancyListViewPresenter
    {
    }
}
