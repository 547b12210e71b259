/*
 * Grid of event definitions: the presenter fills the rows and the lookup lists for the severity,
 * category, notify level, filter and schedule columns, then reads selection state back.
 */
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventListView : IListView, IEventListViewLocalizableElements
    {
        new IEventListViewEvents EventsHandler { get; set; }
        void FillControls(Event[] events);
        void FillCategoryGridColumn(IList<EventLogEntryCategory> categories);
        void FillEventSeverities(IList<ListItem> severities);
        void FillEventNotifyLevels(IList<ListItem> levels);
        /// <summary>
        /// Reports the selection as a list of integer codes rather than entities.
        /// </summary>
        List<int> GetSelectedRowsCodes();
        /// <summary>
        /// Lets a presenter decide whether removal applies to the current selection.
        /// </summary>
        bool IsSelectionContainsRemovableRow { get; }
        void FillEventNotifyFilters(IList<EventLogFilter> filters);
        void FillEventNotifySchedules(IList<Schedule> schedules);
    }
}
