using System.Globalization;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// The display format of the lists' date-and-time columns: the current culture's short date and long time.
    /// </summary>
    public static class DateTimePattern
    {
        public static string Get()
        {
            var format = CultureInfo.CurrentCulture.DateTimeFormat;
            return format.ShortDatePattern + " " + format.LongTimePattern;
        }
    }
}
