// The plainest working form of the calendar's dates dialog, which no file holds: a date navigator whose
// selected days (a click, Ctrl+click adds or removes a day) are the calendar's entries.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Edits a calendar's dates: each selected day is an entry of one day.</summary>
    public class CalendarEntryEditView : PlainFieldsEditView, ICalendarEntryEditView
    {
        private readonly Label information = new Label { AutoSize = true };
        private readonly DateNavigator dateNavigator = new DateNavigator { ColumnCount = 2, Height = 200 };
        private readonly Button importHolidays = new Button { Text = "Import holidays", AutoSize = true };

        public CalendarEntryEditView()
        {
            // Each row gets a label key and the control; the labels are set later through
            // SetLabel-style properties or left empty.
            AddRow("LabelInformation", "", information);
            AddRow("LabelDates", "", dateNavigator);
            dateNavigator.Width = 420;
            AddRow("LabelImportHolidays", "", importHolidays);
            // The LabelFromCSV extension fills a fresh collection, and each entry it puts there is
            // added to the selection, which is not cleared first, so imported days join those
            // already chosen.
            importHolidays.Click += (s, e) =>
            {
                var imported = new CalendarEntryCollection();
                dateNavigator.LoadFromCSV(imported);
                foreach (var entry in imported) dateNavigator.AddCalendarEntry(entry);
            };
        }

        public new ICalendarEntryEditViewEvents EventsHandler
        {
            get => base.EventsHandler as ICalendarEntryEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(CalendarEntry[] calendarEntries)
        {
            // Clearing first keeps an earlier calendar's days out. A null array counts as empty.
            dateNavigator.Selection.Clear();
            foreach (var entry in calendarEntries ?? new CalendarEntry[0]) dateNavigator.AddCalendarEntry(entry);
            // Moves the navigator to the earliest selected day so that it is in view.
            if (dateNavigator.Selection.Count > 0) dateNavigator.DateTime = dateNavigator.Selection.Min();
        }

        /// <summary>
        /// Builds one entry per selected day, sorted by date, so the order does not depend on the
        /// order of clicks.
        /// </summary>
        public List<CalendarEntry> CalendarEntries => dateNavigator.Selection.OrderBy(d => d).Select(CalendarEntry.CreateNew).ToList();

        /// <summary>
        /// The popup menu captions are accepted but change nothing.
        /// </summary>
        public string PopupMenuItemSelectDatesText { set { } }
        public string PopupMenuItemUnselectDatesText { set { } }
        public string LabelInformation { set => information.Text = value; }
        /// <summary>
        /// A null or empty text keeps the default caption.
        /// </summary>
        public string ImportHolidaysButtonText { set { if (!string.IsNullOrEmpty(value)) importHolidays.Text = value; } }
    }
}
