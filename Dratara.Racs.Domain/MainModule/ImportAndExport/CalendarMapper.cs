using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported calendar's values onto a new calendar.
    /// </summary>
    public class CalendarMapper : DataMapper<CalendarData, Calendar>, ICalendarMapper
    {
    }
}
