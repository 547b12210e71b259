using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The attendance report of an attendance zone.
    /// </summary>
    [ViewPresenter]
    public class AttendanceReportViewPresenter
    {
    }
}
