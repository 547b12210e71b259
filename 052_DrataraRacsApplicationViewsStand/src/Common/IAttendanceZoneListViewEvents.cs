/*
 * Extends the standard list events with a test command and a command to open attendance
 * monitoring.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnShowAttendanceMonitoringCommand();
    }
}
