using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines events of the alarm zone monitors screen view.
    /// </summary>
    public interface IAlarmZonesMonitorViewEvents :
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
        /// Raises execution of show report command.
        /// </summary>
        void OnShowReportCommand();
    }
}
