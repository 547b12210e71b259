/*
 * Declares the callbacks an event log entry list view can raise, adding to the shared list view
 * callbacks commands for categories, flags, view layouts, showing columns, the move-to-end option,
 * export, clearing the log and filter editing. Every method here is void and takes no parameters,
 * so a handler must get any data it needs from somewhere other than the call.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnCategoryChangedCommand();
        void OnClearCategoryCommand();
        void OnSetFlag();
        void OnClearFlagCommand();
        void OnAddViewLayoutCommand();
        void OnSaveViewLayoutCommand();
        void OnDeleteViewLayoutCommand();
        void OnChangeViewLayoutCommand();
        void OnShowAllColumnsCommand();
        void OnChangeMoveToEndBehaviourCommand();
        void OnExportCommand();
        void OnClearEventLogCommand();
        void OnChangeFilter();
        void OnShowFilterAddView();
        void OnShowFilterEditView();
    }
}
