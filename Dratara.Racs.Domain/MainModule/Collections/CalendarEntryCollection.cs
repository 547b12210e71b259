namespace Dratara.Racs.Domain.MainModule.Collections
{
    public class CalendarEntryCollection
    {
    }
}
