/*
 * Shows one event as text lines. The lookup tables for categories, severities, notify levels and
 * schedules are filled first and stored. FillControls keeps the event, and ShowEvent rebuilds
 * every line from it. ShowNotifyOptions and HideNotifyOptions only switch a flag and rebuild, so
 * either must come after FillControls. The label setters drop their values because the lines carry
 * fixed English prefixes.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of an event in their plainest form: code, name, severity, default category, what it does when it
    /// comes, its notify options while they are shown (names from the filled lists), description.
    /// </summary>
    public class EventDetailsView : TextDetailsView, IEventDetailsView
    {
        /// <summary>
        /// The lookup lists start empty so lines can be built before they are filled: names then
        /// fall back to numbers or stay blank.
        /// </summary>
        private IList<EventLogEntryCategory> _categories = new List<EventLogEntryCategory>();
        private IList<ListItem> _severities = new List<ListItem>();
        private IList<ListItem> _notifyLevels = new List<ListItem>();
        private IList<Schedule> _schedules = new List<Schedule>();
        /// <summary>
        /// Null until FillControls; ShowEvent reads its members directly.
        /// </summary>
        private Event _event;
        /// <summary>
        /// Decides whether the notify level and schedule lines are added.
        /// </summary>
        private bool _notifyOptionsShown;

        public new IEventDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Zero before any event has been filled.
        /// </summary>
        public int EventCode => _event?.Code ?? 0;

        public void FillCategories(IList<EventLogEntryCategory> categories)
        {
            _categories = categories;
        }

        public void FillEventSeverities(IList<ListItem> severities)
        {
            _severities = severities;
        }

        public void FillEventNotifyLevels(IList<ListItem> levels)
        {
            _notifyLevels = levels;
        }

        /// <summary>
        /// Ignored, since no shown line uses durations.
        /// </summary>
        public void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations)
        {
        }

        public void FillEventNotifySchedules(IList<Schedule> schedules)
        {
            _schedules = schedules;
        }

        public void FillControls(Event theEvent)
        {
            _event = theEvent;
            ShowEvent();
        }

        public void ShowNotifyOptions(bool allowNotifyFilter, bool allowNotifySchedule)
        {
            // Both flags are ignored: the level and schedule lines appear together whenever
            // options are shown.
            _notifyOptionsShown = true;
            ShowEvent();
        }

        public void HideNotifyOptions()
        {
            _notifyOptionsShown = false;
            ShowEvent();
        }

        /// <summary>
        /// Matches the number's decimal text against each item's Value and falls back to the number
        /// itself: severity 2 with no item "2" shows "2".
        /// </summary>
        private static string NameOf(IList<ListItem> items, int value)
        {
            return items.FirstOrDefault(i => i.Value == value.ToString())?.Name ?? value.ToString();
        }

        private void ShowEvent()
        {
            // A category or schedule ID with no match shows an empty name after its prefix,
            // because concatenating null adds nothing.
            var lines = new List<string>
            {
                "Code: " + _event.Code, "Name: " + _event.Name, "Severity: " + NameOf(_severities, _event.Severity),
                "Default category: " + _categories.FirstOrDefault(c => c.ID == _event.DefaultCategoryID)?.Name,
                "Store event: " + _event.StoreEvent, "Sound: " + _event.Sound, "Alarm: " + _event.Alarm,
                "Confirmation required: " + _event.ConfirmationRequired + " (up to " + _event.ConfirmationRequiredUpTo + ")"
            };
            if (_notifyOptionsShown)
            {
                // The level is a number named through NameOf, while the schedule is found by its
                // entity ID.
                lines.Add("Notify level: " + NameOf(_notifyLevels, _event.NotifyLevel));
                lines.Add("Notify schedule: " + _schedules.FirstOrDefault(s => s.ID == _event.NotifyScheduleID)?.Name);
            }
            // Added last, so the description always closes the list, after the notify lines when
            // they are shown.
            lines.Add("Description: " + _event.Description);
            ShowLines(lines.ToArray());
        }

        public string LabelCode { set { } }
        public string LabelName { set { } }
        public string LabelSeverity { set { } }
        public string LabelDefaultCategory { set { } }
        public string LabelSound { set { } }
        public string LabelAlarm { set { } }
        public string LabelConfirmationRequired { set { } }
        public string LabelConfirmationRequiredUpTo { set { } }
        public string LabelDescription { set { } }
        public string LabelStoreEvent { set { } }
        public string LabelNotifyLevel { set { } }
        public string LabelNotifyFilter { set { } }
        public string LabelNotifySchedule { set { } }
        public string LabelNotifyScheduleNullText { set { } }
        public string LabelFontName { set { } }
        public string LabelFontStyle { set { } }
        public string LabelFontSize { set { } }
        public string LabelFontColor { set { } }
        public string LabelBackColor { set { } }
        public string ComboBoxDefaultCategoryNullText { set { } }
        /// <summary>
        /// Stored so it can be read back, but no line shows it.
        /// </summary>
        public string NotifyFilterNullText { get; set; }
        public string GroupGeneralText { set { } }
        public string GroupNotifyOptionsText { set { } }
        public string GroupDisplayOptionsText { set { } }
    }
}
