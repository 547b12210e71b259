/*
 * Grid of log categories filled from an array; the presenter can ask whether the current selection
 * contains any row that may be removed.
 */
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryListView : IListView, IEventLogCategoryListViewLocalizableElements
    {
        new IEventLogEntryCategoryListViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntryCategory[] eventLogEntryCategories);
        bool IsSelectionContainsRemovableRow { get; }
    }
}
