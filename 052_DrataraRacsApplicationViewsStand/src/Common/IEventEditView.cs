/*
 * Editable form for one event definition. A presenter fills the lookup lists and the event through
 * the Fill methods, then reads the user's choices back through the getters, which cover the
 * event's editable fields.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventEditView : IEditView, IEventEditViewLocalizableElements
    {
        /// <summary>
        /// Hides the base handler with the event-specific type that adds OnTestCommand.
        /// </summary>
        new IEventEditViewEvents EventsHandler { get; set; }
        void FillControls(Event theEvent);
        void FillCategories(IList<EventLogEntryCategory> categories);
        void FillEventSeverities(IList<ListItem> severities);
        void FillEventNotifyLevels(IList<ListItem> levels);
        void FillNotifyFilters(IList<EventLogFilter> filters);
        void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations);
        void FillEventNotifySchedules(IList<Schedule> schedules);
        /// <summary>
        /// The two flags say which notify sub-options to offer; unlike the details view, this
        /// interface has no matching hide method.
        /// </summary>
        void ShowNotifyOptions(bool allowFilter, bool allowSchedule);
        void DisableConfirmationRequiredControls();
        byte Severity { get; }
        /// <summary>
        /// Nullable getters here and below allow null, so callers must handle an empty choice such
        /// as no default category or no font colour.
        /// </summary>
        int? DefaultCategoryID { get; }
        bool Sound { get; }
        bool Alarm { get; }
        bool ConfirmationRequired { get; }
        int ConfirmationRequiredUpTo { get; }
        string FontName { get; }
        int? FontStyle { get; }
        float? FontSize { get; }
        int? FontColor { get; }
        int? BackColor { get; }
        bool StoreEvent { get; }
        byte NotifyLevel { get; }
        int? NotifyFilterID { get; }
        int? NotifyScheduleID { get; }
    }
}
