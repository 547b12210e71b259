/*
 * Kinds of ID an output parameter holds; CalendarId is 0, ScheduleId 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OutputParameterType
    {
        CalendarId,
        ScheduleId,
    }
}
