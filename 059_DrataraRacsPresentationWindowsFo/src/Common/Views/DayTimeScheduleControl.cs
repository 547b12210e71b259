/*
 * Draws a 24-hour day as a horizontal strip: time ranges and vertical grid lines are painted on
 * mainPanel, and optional hour labels on tickMarkControl above it. FillSchedule, OverrideSchedules
 * and ClearTimeRange change the list of ScheduleDisplayObject and then call Refresh, which
 * repaints both panels. TickMarkMode sets how many grid lines and labels are drawn. Both paint
 * handlers place them across mainPanel's width minus its left and right padding.
 */
using DevExpress.XtraEditors;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class DayTimeScheduleControl : XtraUserControl
    {
        /// <summary>
        /// Each item is built with mainPanel as an argument, and its rectangles are recalculated on
        /// every paint.
        /// </summary>
        private List<ScheduleDisplayObject> _schedules;
        private bool _enableTickMarks;
        private TickMarkMode _currentTickMarkMode = TickMarkMode.Basic;

        public bool EnableTickMarks
        {
            get => _enableTickMarks;
            set
            {
                // Hiding the layout item removes the label strip; OnTickMarkPaint also checks this
                // flag.
                _enableTickMarks = value;
                itemTickMark.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                mainPanel.Refresh();
            }
        }

        /// <summary>
        /// Only the label strip is invalidated here; the grid lines on mainPanel follow the new
        /// mode on that panel's next repaint.
        /// </summary>
        public TickMarkMode TickMarkMode { get => _currentTickMarkMode; set { _currentTickMarkMode = value; tickMarkControl.Invalidate(); } }
        public Pen DrawingPen { get; set; }

        public DayTimeScheduleControl()
        {
            InitializeComponent();
            _schedules = new List<ScheduleDisplayObject>();
            DrawingPen = new Pen(Color.Black);
        }

        public void FillSchedule(TimeSpan start, TimeSpan end, Color color)
        {
            // This appends to the list, so earlier ranges stay drawn.
            _schedules.Add(new ScheduleDisplayObject(start, end, color, mainPanel));
            Refresh();
        }

        public void OverrideSchedules(List<TimeRangeItem> items)
        {
            _schedules.Clear();
            // The whole list is replaced, one item per TimeRangeItem, using its From, To and
            // Color.
            _schedules = items.Select(item => new ScheduleDisplayObject(item.From, item.To, item.Color, mainPanel)).ToList();
            Refresh();
        }

        public void ClearTimeRange()
        {
            _schedules.Clear();
            Refresh();
        }

        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            var graphics = e.Graphics;

            void PaintTickMarks()
            {
                var tickMarksCount = 0;
                // Grid lines per mode: Minimum 6, Basic and Normal 12, Detail 24. The label strip
                // uses different counts.
                switch (_currentTickMarkMode)
                {
                    case TickMarkMode.Minimum:
                        tickMarksCount = 6;
                        break;
                    case TickMarkMode.Basic:
                        tickMarksCount = 12;
                        break;
                    case TickMarkMode.Normal:
                        tickMarksCount = 12;
                        break;
                    case TickMarkMode.Detail:
                        tickMarksCount = 24;
                        break;
                }
                var horizontalPadding = mainPanel.Padding.Left + mainPanel.Padding.Right;
                var drawingWidth = mainPanel.Width - horizontalPadding;

                // count + 1 lines cover both edges. For a 1034-pixel panel with 4 px padding on
                // each side, the drawing width is 1026, so i = 3 of 12 gives 1026 × 0.25 + 4 =
                // 260.5.
                for (int i = 0; i <= tickMarksCount; i++)
                {
                    var x = (drawingWidth * (1.0f * i / tickMarksCount)) + (horizontalPadding / 2f);

                    // Each line spans the control's full Height in slate gray at alpha 100.
                    graphics.DrawLine(new Pen(Color.FromArgb(100, Color.LightSlateGray)), x, 0, x, Height);
                }
            }

            void PaintTimeRanges()
            {
                foreach (var schedule in _schedules)
                {
                    schedule.RecalculateVisualRange();
                    var br = new SolidBrush(schedule.Color);

                    // Event items are filled as plain rectangles; the others go through
                    // GraphicsHelper.DrawRoundedRectagle with 5 as its last argument.
                    if (schedule.IsEvent)
                    {
                        graphics.FillRectangle(br, schedule.VisualRangeRectangleF);
                    }
                    else
                    {
                        GraphicsHelper.DrawRoundedRectagle(schedule.VisualRangeRectangle, graphics, schedule.Color, 5);
                    }
                }
            }

            // Ranges are painted first, so the grid lines lie on top of them.
            PaintTimeRanges();
            PaintTickMarks();
        }

        private void OnTickMarkPaint(object sender, PaintEventArgs e)
        {
            if (!EnableTickMarks)
            {
                return;
            }
            var graphics = e.Graphics;
            var tickMarksCount = 0;
            // Label counts per mode: Minimum 3, Basic 6, Normal 12, Detail 24, so in Basic a label
            // falls on every second grid line.
            switch (_currentTickMarkMode)
            {
                case TickMarkMode.Minimum:
                    tickMarksCount = 3;
                    break;
                case TickMarkMode.Basic:
                    tickMarksCount = 6;
                    break;
                case TickMarkMode.Normal:
                    tickMarksCount = 12;
                    break;
                case TickMarkMode.Detail:
                    tickMarksCount = 24;
                    break;
            }

            var horizontalPadding = mainPanel.Padding.Left + mainPanel.Padding.Right;
            var drawingWidth = mainPanel.Width - horizontalPadding;
            for (int i = 0; i <= tickMarksCount; i++)
            {
                // Integer division gives the hour step: 24/6 = 4 yields the labels 0, 4, 8, …, 24.
                var timeValue = (i * (24 / tickMarksCount)).ToString();
                var measureString = graphics.MeasureString(timeValue, Font);

                float x;
                // The first label's left edge lands at Padding.Left − 1 and the last one's right
                // edge at drawingWidth − Padding.Right (1022 in the 1034-pixel example). The
                // labels between are centered on drawingWidth × i / count, with no padding offset.
                if (i == 0)
                {
                    x = (mainPanel.Padding.Left + (measureString.Width / 2)) - 1;
                }
                else if (i == tickMarksCount)
                {
                    x = (drawingWidth - mainPanel.Padding.Right - (measureString.Width / 2));
                }
                else
                {
                    x = (drawingWidth * (1.0f * i / tickMarksCount));
                }

                var font = new Font(System.Drawing.FontFamily.GenericSansSerif, 10);
                // The text is measured with the control's Font but drawn in 10-point sans serif.
                // Its top sits 1.5 measured heights above the strip's bottom.
                graphics.DrawString(timeValue, font, new SolidBrush(Color.Black), x - (measureString.Width / 2), tickMarkControl.Height - (measureString.Height * 1.5f));
                // The strip's minimum height is set to twice the measured text height; each label
                // overwrites it, so the last one wins.
                tickMarkControl.MinimumSize = new Size(0,Convert.ToInt32((measureString.Height * 2)));
            }
        }
    }
}
