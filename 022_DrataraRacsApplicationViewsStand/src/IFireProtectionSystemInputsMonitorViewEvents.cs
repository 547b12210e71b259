/*
 * Events raised by the fire protection inputs monitor: row selection, viewing and confirming
 * alarms, CCTV preview, event log, report, context menu, command execution and layout changes.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFireProtectionSystemInputsMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();
        void OnSelectedRowChanged();
        void OnShowAlarms();
        void OnConfirmAlarm();
        void OnShowCctvPreview();
        void OnShowEventLog();
        void OnShowReportCommand();
        void OnShowContextMenu();
        /// <summary>
        /// Carries the code of the command the user picked.
        /// </summary>
        void OnExecuteVirtualControllerObjectCommand(int virtualTerminalCommandCode);
        void OnListLayoutChanged();
        void OnRestoreDefaultsColumnsCommand();
        void OnSaveLayoutColumnsCommand();
    }
}
