/*
 * Holds a coloured time-of-day range as plain settable From and To values; the constructor only
 * assigns them, and nothing checks that From precedes To.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.Components;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class TimeRangeItem
    {
        public TimeSpan From { get; set; }

        public TimeSpan To { get; set; }

        public Color Color { get; set; }

        public TimeRangeItem(TimeSpan from, TimeSpan to, Color color)
        {
            From = from;
            To = to;
            Color = color;
        }
    }
}
