using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines events of the door monitors screen view.
    /// </summary>
    public interface IDoorsMonitorViewEvents :
        IViewEvents
    {
        //----- Methods
        /// <summary>
        /// Raises test command.
        /// </summary>
        void OnTestCommand();
        /// <summary>
        /// Raises selected row change.
        /// </summary>
        void OnSelectedRowChanged();
        /// <summary>
        /// Raises execution of remote command.
        /// </summary>
        void OnExecuteRemoteCommand();
        /// <summary>
        /// Raises show door alarms.
        /// </summary>
        void OnShowAlarms();
        /// <summary>
        /// Raises confirm door alarm.
        /// </summary>
        void OnConfirmAlarm();
        /// <summary>
        /// Raises execution of show preview command.
        /// </summary>
        void OnShowPreview();
        /// <summary>
        /// Raises execution of show report command.
        /// </summary>
        void OnShowReportCommand();
        /// <summary>
        /// Raises show door log command.
        /// </summary>
        void OnShowDoorLogCommand();
    }
}
