/*
 * Callbacks from the visits report screen. They cover refresh, report and export, criteria
 * changes, and editing, cancelling or ending a visit or changing its planned end. They also cover
 * closing the top message, starting visit monitoring, saving or restoring the top menu settings
 * and column layout, focus and layout changes, and closing the wait dialog.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitsReportViewEvents : IViewEvents
    {
        void OnRefresh();
        void OnReportCommand();
        void OnExportCommand(string exportFormat);
        void OnReportCriteriaChanged();
        void OnVisitEdit();
        void OnCancelVisit();
        void OnEndVisit();
        void OnChangeVisitPlannedEnd();
        void OnTopMessageClickedToBeClosed();
        void OnStartVisitsMonitoringProcess();
        void OnSaveTopMenuSettingsIntoDatabase();
        void OnRestoreDefaultTopMenuSettings();
        void OnFocusedRowChanged();
        void OnCloseWaitDialog();
        void OnListLayoutChanged();
        void OnRestoreDefaultsColumnsCommand();
        void OnSaveLayoutColumnsCommand();
    }
}
