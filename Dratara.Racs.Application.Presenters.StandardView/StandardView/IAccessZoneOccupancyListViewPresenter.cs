using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access zone occupancy list.
    /// </summary>
    public interface IAccessZoneOccupancyListViewPresenter : IListViewPresenter
    {
    }
}
