/*
 * Adds test, row-selection, remote command and report commands to the shared view events of the
 * automation point monitor.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointsMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();
        void OnSelectedRowChanged();
        void OnExecuteRemoteCommand();
        void OnShowReportCommand();
    }
}
