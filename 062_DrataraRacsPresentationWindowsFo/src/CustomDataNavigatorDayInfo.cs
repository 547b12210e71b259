/*
 * Pairs a calendar date with its display appearance; both are set once in the constructor and only
 * exposed through read-only properties, so an instance never changes after creation.
 */
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CustomDataNavigatorDayInfo
    {
        private readonly DateTime _date;
        private readonly CustomDataNavigatorDayAppearance _appearance;

        public static CustomDataNavigatorDayInfo Empty
        {
            // Each access builds a new instance, so two Empty values are never the same reference;
            // its Date is DateTime.MinValue.
            get { return new CustomDataNavigatorDayInfo(DateTime.MinValue, CustomDataNavigatorDayAppearance.Default); }
        }

        public CustomDataNavigatorDayInfo(DateTime date, CustomDataNavigatorDayAppearance appearance)
        {
            _date = date;
            _appearance = appearance;
        }

        public DateTime Date
        {
            get { return _date; }
        }

        public CustomDataNavigatorDayAppearance Appearance
        {
            get { return _appearance; }
        }
    }
}
