using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a calendar as imported into the object the importer stores.
    /// </summary>
    public interface ICalendarMapper
    {
        Calendar Map(CalendarData calendarData);
    }
}
