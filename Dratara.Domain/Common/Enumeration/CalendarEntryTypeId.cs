namespace Dratara.Domain.Common.Enumeration
{
    /// <summary>
    /// The codes of CalendarEntry.Type: an entry of one day (as CalendarEntry.CreateNew makes it) or of a range of days.
    /// </summary>
    public static class CalendarEntryTypeId
    {
        public const byte Date = 0;

        public const byte DateRange = 1;
    }
}
