using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    [ViewPresenter]
    public class AttendanceMonitorViewPresenter
    {
    }
}
