namespace Dratara.Domain.Common.Enumeration
{
    /// <summary>
    /// A time zone a network's controllers can keep, by its number, and whether they can change
    /// to and from summer time in it on their own.
    /// </summary>
    public class TimeZoneInfo
    {
        public int TimeZone { get; set; }

        public string Name { get; set; }

        public bool AutomaticallyChangeSeasonalIsAvailable { get; set; }
    }
}
