// The plainest working form of the time values editors of the schedule dialogs, which no file holds:
// one range a line as the lists show them ("08:00-16:00=1", a moment "08:00=1").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Reads and writes a schedule's time values as typed lines.</summary>
    public static class PlainTimeValues
    {
        public static string Format(IEnumerable<ScheduleTimeRange> values)
        {
            return string.Join(Environment.NewLine, (values ?? Enumerable.Empty<ScheduleTimeRange>()).OrderBy(t => t.StartTime).Select(t => t.Format()));
        }

        /// <summary>The lines "HH:mm-HH:mm=value" or "HH:mm=value" (a moment); a line that isn't one is left out.</summary>
        public static List<T> Parse<T>(IEnumerable<string> lines) where T : ScheduleTimeRange, new()
        {
            var values = new List<T>();
            foreach (var line in lines.Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                var parts = line.Split('=');
                var times = parts[0].Split('-');
                if (parts.Length != 2 || !int.TryParse(parts[1].Trim(), out var value) || !TryTime(times[0], out var start))
                    continue;
                var end = start;
                if (times.Length > 1 && !TryTime(times[1], out end))
                    continue;
                values.Add(new T { StartTime = start, EndTime = end, Value = value });
            }
            return values;
        }

        private static bool TryTime(string text, out DateTime time)
        {
            return DateTime.TryParseExact(text.Trim(), "H:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
        }
    }
}
