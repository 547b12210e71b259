using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Domain.Common.Enumeration
{
    /// <summary>
    /// The time zones networks can keep: the system's time zones by offset, numbered from 0 in
    /// that order.
    /// </summary>
    public static class TimeZoneExtensions
    {
        public static IList<TimeZoneInfo> TimeZones()
        {
            return System.TimeZoneInfo.GetSystemTimeZones()
                .OrderBy(zone => zone.BaseUtcOffset)
                .ThenBy(zone => zone.Id, StringComparer.Ordinal)
                .Select((zone, index) => new TimeZoneInfo
                {
                    TimeZone = index,
                    Name = zone.DisplayName,
                    AutomaticallyChangeSeasonalIsAvailable = zone.SupportsDaylightSavingTime
                })
                .ToList();
        }
    }
}
