using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the attendance monitor.
    /// </summary>
    public interface IAttendanceMonitorViewPresenter : IViewPresenter
    {
    }
}
