/*
 * Converts between local DateTime values and milliseconds since the Unix epoch in UTC, which is
 * held in _dt1970.
 */
using System;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    internal class TimeConverter
    {
		private static readonly DateTime _dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public static DateTime From(double millisec)
		{
			// Milliseconds times 10,000 gives ticks, and fractional milliseconds are truncated:
			// 1500.7 ms becomes 1.5 s after the epoch, then shifted to local time.
			DateTime t = _dt1970 + new TimeSpan(((long)millisec) * 10000);
			t = t.ToLocalTime();
			return t;
		}
		public static DateTime From(int millisec)
		{
			DateTime t = _dt1970 + new TimeSpan(((long)millisec) * 10000);
			t = t.ToLocalTime();
			return t;
		}
		public static DateTime From(string stringMillisec)
		{
		    long millisecond;
			// Unparsable text and a value of 0 both yield DateTime.MinValue.
			millisecond = Int64.TryParse(stringMillisec, out millisecond) ? millisecond : 0;

			if (millisecond == 0)
			{
				return DateTime.MinValue;
			}

			DateTime t = _dt1970 + new TimeSpan(millisecond * 10000);
			t = t.ToLocalTime();
			return t;
		}
		public static double ToDouble(DateTime time)
		{
			TimeSpan t = time.ToUniversalTime() - _dt1970;
			return t.Ticks / 10000d;
		}
		public static int ToInt(DateTime time)
		{
			TimeSpan t = time.ToUniversalTime() - _dt1970;
			// The cast to int wraps once the count passes Int32.MaxValue, about 24.8 days after
			// the epoch.
			return (int)(t.Ticks / 10000);
		}
		public static long ToLong(DateTime time)
		{
			TimeSpan t = time.ToUniversalTime() - _dt1970;
			return t.Ticks / 10000;
		}
	}
}
