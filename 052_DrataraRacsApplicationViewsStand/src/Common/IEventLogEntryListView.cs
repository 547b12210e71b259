/*
 * Main grid of event log entries with its toolbar. The presenter fills the entries and lookup
 * lists, can append rows with AddRow or AddRows, and trims them with LeaveLast or ClearEntries.
 * Layouts and filters sit in lists whose selection is read back by id, and many Hide, Enable and
 * Disable methods switch toolbar buttons per context.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryListView : IListView, IEventLogEntryListViewLocalizableElements
    {
        new IEventLogEntryListViewEvents EventsHandler { get; set; }
        void FillControls(List<EventLogEntry> eventLogEntries);
        /// <summary>
        /// The view receives an info getter object, not pre-resolved strings as the details view
        /// does.
        /// </summary>
        void FillInfoGetter(IEventLogEntryInfoGetter entryInfoGetter);
        void FillSeverities(IList<ListItem> severities);
        void FillCategoryGridColumn(IList<EventLogEntryCategory> categories);
        void FillCategoriesMenu(IList<EventLogEntryCategory> categories);
        void FillNotifyLevels(IList<ListItem> notifyLevels);
        /// <summary>
        /// The second argument names the layout last used among those given.
        /// </summary>
        void FillEventViewLayouts(IList<EventLogViewLayout> viewLayouts, int lastViewLayoutId);
        void FillFilters(IList<EventLogFilter> filters, int selectedFilterId);
        EventLogEntryCategory LastSelectedCategory { get; }
        bool IsAnyEntriesOnView { get; }
        void RemoveColumnsForOrganization();
        void SetMoveToEndBehaviour(bool moveToEnd);
        bool MoveToEndOnNewEvent { get; }
        void SetCurrentOperatorId(int currentOperatorId);
        void AddRow(EventLogEntry eventLogEntry);
        void AddRows(IList<EventLogEntry> entries);
        void RefreshGridViewColumnCaptions();
        /// <summary>
        /// Nullable, so a presenter must handle the case where no layout is selected.
        /// </summary>
        int? SelectedViewLayoutId { get; }
        /// <summary>
        /// GetCurrentLayout and RestoreLayout exchange the grid layout as an opaque byte array, so
        /// a presenter can store it without knowing its format.
        /// </summary>
        byte[] GetCurrentLayout();
        void RestoreLayout(byte[] layout);
        void ClearEntries();
        void SelectLastEventLogViewLayout();
        void ClearSelectedLayout();
        void ChangeFilter();
        void SetFilterName(int filterId, string filterName);
        /// <summary>
        /// Write-only flag the presenter sets; IsMonitoring below can be both set and read.
        /// </summary>
        bool IsMonitoringViewVisibleTab { set; }
        bool IsMonitoring { get; set; }
        IList<EventLogEntry> EntriesOnView { get; }
        void AddFilterAndSelectIt(EventLogFilter filter);
        void EnableFilterEditButton();
        void DisableFilterEditButton();
        void DeleteEventLogViewLayoutFromView(int lastDeletedViewLayoutId);
        /// <summary>
        /// Save and delete layout commands take a CommandState rather than a plain bool.
        /// </summary>
        void SetSaveLayoutCommandState(CommandState commandState);
        void SetDeleteLayoutCommandState(CommandState commandState);
        void HideMoveToEndButton();
        void HideExportButton();
        void HideClearButton();
        void EnableClearButton();
        void DisableClearButton();
        int FilterId { get; }
        int GridViewListCount { get; }
        void ShowAllColumns();
        void SetDefaultSortDescendingOnLoggedOnColumn();
        int GetSelectedLinkObjectId { get; }
        void KeepRowFocusForEventOnlineMonitoring();
        void LoadLastSavedFilter(int savedFilterId);
        void LeaveLast(int eventsCountLimit);
    }
}
