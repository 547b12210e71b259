/*
 * Lists the door monitor's user-action callbacks. None of them take arguments, so a handler reads
 * what it needs, such as SelectedDoorId, from the view.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IDoorsMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();

        void OnSelectedRowChanged();

        void OnExecuteRemoteCommand();

        void OnShowAlarms();

        void OnConfirmAlarm();

        void OnShowPreview();

        void OnShowReportCommand();

        void OnShowDoorLogCommand();
    }
}
