namespace Dratara.Domain.Common.Enumeration
{
    /// <summary>
    /// The kinds of calendar entries (a calendar entry's stored Type): one day (Date), or the days
    /// from StartDate to EndDate (DateRange).
    /// </summary>
    public static class CalendarEntryTypeId
    {
        public const byte Date = 0;

        public const byte DateRange = 1;
    }
}
