using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the attendance report, which the main window opens.
    /// </summary>
    public interface IAttendanceReportViewPresenter : IViewPresenter
    {
    }
}
