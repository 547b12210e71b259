/*
 * Builds a readable label for an optional date range by picking one of four text templates, chosen
 * by which of the two ends is set.
 */
using Dratara.Infrastructure.Utils.Extensions;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public static class TimeRangeFormater
    {
        /// <summary>
        /// Public and not readonly, so the templates can be replaced at run time; Format reads them
        /// anew on each call.
        /// </summary>
        public static string FromToText = "From {0} to {1}";
        public static string FromToLastText = "From {0} to last event";
        public static string AllToText = "All events to {0}";
        public static string AnyTimeText = "Any time";

        /// <summary>
        /// Example: with a start date and a null end, the second branch runs and fills "From {0} to
        /// last event" with the start date. With neither date set, "Any time" comes back
        /// unformatted.
        /// </summary>
        public static string Format(DateTime? startDate, DateTime? endDate) =>
            (startDate.HasValue && endDate.HasValue)
                ? FromToText.FormatWith(startDate, endDate)
                : (startDate.HasValue
                    ? FromToLastText.FormatWith(startDate)
                    : (endDate.HasValue
                        ? AllToText.FormatWith(endDate)
                        : AnyTimeText));
    }
}
