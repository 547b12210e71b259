using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported calendar's values onto a new calendar.
    /// </summary>
    public class CalendarMapper : DataMapper<CalendarData, Calendar>, ICalendarMapper
    {
        /// <summary>
        /// The new calendar gets new copies of the imported dates (none when the data has none).
        /// </summary>
        public override Calendar Map(CalendarData data)
        {
            var calendar = base.Map(data);
            calendar.DateList = (data?.DateList ?? new List<CalendarEntry>())
                .Select(e => new CalendarEntry { Date = e.Date, StartDate = e.StartDate, EndDate = e.EndDate, Type = e.Type })
                .ToList();
            return calendar;
        }
    }
}
