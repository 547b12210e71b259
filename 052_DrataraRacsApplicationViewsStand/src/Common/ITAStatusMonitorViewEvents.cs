using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for TA status monitor view events.
    /// </summary>
    public interface ITAStatusMonitorViewEvents: IViewEvents
    {
        /// <summary>
        /// Asks the presenter to reload the statuses with the current filter settings.
        /// </summary>
        void OnTestCommand();

        void OnLoadCommand();
        void OnSelectedRowChanged();
        void OnAttendanceZoneChanged();
        void OnReportCommand();
        void OnSelectedFilterObjectChanged();

        /// <summary>
        /// Raised when the user changes the list layout, so the presenter can update the layout
        /// buttons.
        /// </summary>
        void OnListLayoutChanged();
        void OnRestoreColumnsCommand();
        void OnSaveLayout();
    }
}
