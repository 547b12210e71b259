/*
 * Adds test, row-selection, remote command and report commands to the shared view events of the
 * alarm zone monitor.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAlarmZonesMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();
        void OnSelectedRowChanged();
        void OnExecuteRemoteCommand();
        void OnShowReportCommand();
    }
}
