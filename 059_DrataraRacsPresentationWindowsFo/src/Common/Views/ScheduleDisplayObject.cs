/*
 * Maps a start and end time of day onto a horizontal band of a control, treating the control's
 * width minus horizontal padding as one 86400-second day. The constructor computes the band once,
 * so RecalculateVisualRange must be called again after the control resizes or the times change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Presentation.Components;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class ScheduleDisplayObject
    {
        private Control _control;

        public RectangleF VisualRangeRectangleF { get; private set; }

        public Rectangle VisualRangeRectangle { get; private set; }

        public TimeSpan StartTime { get; set; }

        public TimeSpan EndTime { get; set; }

        public Color Color { get; set; }

        public bool IsEvent { get; set; }

        public ScheduleDisplayObject(TimeSpan startTime, TimeSpan endTime, Color color, Control control)
        {
            _control = control;
            StartTime = startTime;
            EndTime = endTime;
            Color = color;

            RecalculateVisualRange();
        }

        public void RecalculateVisualRange()
        {
            var paddingV = _control.Padding.Top + _control.Padding.Bottom;
            var paddingH = _control.Padding.Left + _control.Padding.Right;

            // The left edge is the fraction of the day elapsed at StartTime times the inner width,
            // shifted by half the horizontal padding; for example, width 1000, padding 10+10 and
            // start 06:00 give 0.25*980+10 = 255.
            var pixelsPerSecond = (float)(StartTime.TotalSeconds / 86400d) * (_control.Width - paddingH) + paddingH / (float)2;
            var outpoutWidth = (float)((EndTime.TotalSeconds - StartTime.TotalSeconds) / 86400d) * (_control.Width - paddingH);

            // A span narrower than 1/200 of the control width (5 px at width 1000) is widened to
            // that width, centred on its start point and flagged as an event.
            if (outpoutWidth < _control.Width / 200f)
            {
                IsEvent = true;
                outpoutWidth = _control.Width / 200f;
                pixelsPerSecond -= outpoutWidth / (float)2;
            }

            VisualRangeRectangleF = new RectangleF(pixelsPerSecond, _control.Padding.Top, outpoutWidth, _control.Height - paddingV);
            // The integer copy rounds position and width with Convert.ToInt32, which rounds halves
            // to even.
            VisualRangeRectangle = new Rectangle(Convert.ToInt32(pixelsPerSecond),
                Convert.ToInt32(_control.Padding.Top), Convert.ToInt32(outpoutWidth), _control.Height - paddingV);
        }
    }
}
