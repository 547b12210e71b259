/*
 * Extension methods that mark days on a DevExpress DateNavigator. AddCalendarEntry selects a
 * single day or every day of a range, depending on the entry type. LoadFromCSV asks the user for a
 * CSV file. It adds one CalendarEntry per listed day to the given collection and selects that day
 * in the navigator.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.Utils.Extensions
{
    public static class DateNavigatorExtension
    {
        /// <summary>
        /// A Date entry adds its one day. A DateRange entry adds each day from start to end, both
        /// included. Other types add nothing.
        /// </summary>
        public static void AddCalendarEntry(this DateNavigator source, CalendarEntry calendarEntry)
        {
            if (IsCalendarEntryOfDate(calendarEntry))
                source.Selection.Add(calendarEntry.Date.Value);

            if (IsCalendarEntryOfDateRange(calendarEntry))
            {
                var start = calendarEntry.StartDate;
                var end = calendarEntry.EndDate;
                // A range missing either bound is skipped without error. If the start is later
                // than the end, the loop adds no days.
                if (start.HasValue && end.HasValue)
                {
                    for (DateTime iterator = start.Value; iterator <= end.Value; iterator = iterator.AddDays(1))
                        source.Selection.Add(iterator);
                }
            }
        }

        private static bool IsCalendarEntryOfDate(CalendarEntry calendarEntry)
        {
            return calendarEntry.Type == CalendarEntryTypeId.Date;
        }

        private static bool IsCalendarEntryOfDateRange(CalendarEntry calendarEntry)
        {
            return calendarEntry.Type == CalendarEntryTypeId.DateRange;
        }

        /// <summary>
        /// Each line is the year, then comma-separated four-character fields. The first two
        /// characters are the month and the last two the day, so "0709" gives month 7, day 9.
        /// </summary>
        public static void LoadFromCSV(this DateNavigator source, CalendarEntryCollection calendarEntries)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = @"c:\";
            fileDialog.Filter = "csv files (*.csv)|*.csv";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Any error is caught here and shown to the user. This covers a bad number, an
                // impossible day, a short field or an unreadable file. Days added before the error
                // stay in the collection and the selection, and Refresh is skipped.
                try
                {
                    using (StreamReader sr = new StreamReader(fileDialog.FileName))
                    {
                        string line = sr.ReadLine();
                        while (line != null)
                        {
                            string[] calendarEntryDates = line.Split(',');
                            int year = Convert.ToInt32(calendarEntryDates[0]);
                            for (int i = 1; i < calendarEntryDates.Length; i++)
                            {
                                int month = Convert.ToInt32(calendarEntryDates[i].Substring(0, 2));
                                int day = Convert.ToInt32(calendarEntryDates[i].Substring(2, 2));
                                var newDate = new DateTime(year, month, day);
                                // The collection and the navigator get the same day, so the stored
                                // entries match what the user sees selected.
                                calendarEntries.Add(CalendarEntry.CreateNew(newDate));
                                source.SelectedRanges.Add(new DateRange(newDate, newDate));
                            }
                            line = sr.ReadLine();
                        }
                        source.Refresh();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
    }
}
