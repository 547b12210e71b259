/*
 * Lists the callbacks the input monitor raises for row selection, showing alarms or the event log,
 * confirming an alarm, CCTV preview, the report, the context menu, and layout changes, saving and
 * restoring. OnExecuteVirtualControllerObjectCommand passes the code of the chosen command.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemInputsMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();

        void OnSelectedRowChanged();
        void OnShowAlarms();
        void OnConfirmAlarm();
        void OnShowCctvPreview();
        void OnShowEventLog();
        void OnShowReportCommand();
        void OnShowContextMenu();
        void OnExecuteVirtualControllerObjectCommand(int virtualTerminalCommandCode);
        void OnListLayoutChanged();
        void OnRestoreDefaultsColumnsCommand();
        void OnSaveLayoutColumnsCommand();
    }
}
