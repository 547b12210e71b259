// Stand-in for the date navigator of the suite (DevExpress.XtraScheduler.DateNavigator and the calendar
// types of DevExpress.XtraEditors.Calendar / .Controls / .Drawing, version 22.2): a grid of months whose
// days can be selected with the mouse. Each day cell is drawn by the calendar's object painter (which a
// screen may replace) and CustomDrawDayNumberCell may draw a cell itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>The painter of a control.</summary>
    public class BaseControlPainter { }
}

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>A day of a shown month: where it is drawn and how.</summary>
    public class DayNumberCellInfo
    {
        public DayNumberCellInfo(DateTime date) { Date = date; Text = date.Day.ToString(CultureInfo.CurrentCulture); }
        public DateTime Date { get; }
        public string Text { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle TextBounds { get; set; }
        public bool IsActive { get; set; }
        public bool Selected { get; set; }
        public bool IsHot { get; set; }
        public bool Today { get; set; }
        public ObjectState State { get; set; }
        public AppearanceObject Appearance { get; private set; } = new AppearanceObject();
        public GraphicsCache Cache { get; set; }
        public void SetAppearance(AppearanceObject appearance) { if (appearance != null) Appearance = appearance; }
    }

    /// <summary>The calendar being drawn.</summary>
    public class CalendarObjectInfoArgs : ObjectInfoArgs
    {
        public CalendarObjectInfoArgs(DevExpress.XtraEditors.Controls.DateEditCalendarBase calendar) { Calendar = calendar; }
        public DevExpress.XtraEditors.Controls.DateEditCalendarBase Calendar { get; }
        public DateTime DateTime => Calendar.DateTime;
        public List<DayNumberCellInfo> DayCells { get; } = new List<DayNumberCellInfo>();
        public List<KeyValuePair<Rectangle, string>> Headers { get; } = new List<KeyValuePair<Rectangle, string>>();
    }

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject style, DateTime date, bool isActive, bool selected, object skinElementInfo)
        { Cache = cache; Bounds = bounds; Style = style; Date = date; IsActive = isActive; Selected = selected; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Style { get; }
        public DateTime Date { get; }
        public bool IsActive { get; }
        public bool Selected { get; }
        public ObjectState State { get; set; }
        public bool Handled { get; set; }
        public bool Holiday => Date.DayOfWeek == DayOfWeek.Saturday || Date.DayOfWeek == DayOfWeek.Sunday;
        public bool Inactive => !IsActive;
        public bool Highlighted => Selected;
    }
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    /// <summary>Draws a calendar: the month headers and every day cell.</summary>
    public class CalendarObjectPainterBase : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var info = (CalendarObjectInfoArgs)e;
            foreach (var header in info.Headers)
                TextRenderer.DrawText(info.Graphics, header.Value, info.Calendar.Font, header.Key, info.Calendar.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            foreach (var cell in info.DayCells) { cell.Cache = info.Cache; DrawDayCell(info, cell); }
        }

        protected virtual void DrawDayCell(CalendarObjectInfoArgs info, DayNumberCellInfo cell)
        {
            var args = new CustomDrawDayNumberCellEventArgs(cell.Cache, cell.Bounds, cell.Appearance, cell.Date, cell.IsActive, cell.Selected, null) { State = cell.State };
            info.Calendar.RaiseCustomDrawDayNumberCell(args);
            if (args.Handled) return;
            cell.SetAppearance(args.Style);
            if (cell.Selected) cell.Cache.FillRectangle(cell.Appearance.Options.UseBackColor ? cell.Appearance.BackColor : SystemColors.Highlight, cell.Bounds);
            else if (cell.Appearance.Options.UseBackColor) cell.Cache.FillRectangle(cell.Appearance.BackColor, cell.Bounds);
            var color = cell.Selected ? SystemColors.HighlightText : cell.Appearance.Options.UseForeColor ? cell.Appearance.ForeColor : cell.IsActive ? info.Calendar.ForeColor : SystemColors.GrayText;
            DrawDayCellText(cell, cell.Cache.GetSolidBrush(color));
            if (cell.Today && info.Calendar.HighlightTodayCell != DefaultBoolean.False) cell.Cache.DrawRectangle(cell.Cache.GetPen(SystemColors.HotTrack), new Rectangle(cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width - 1, cell.Bounds.Height - 1));
        }

        public virtual void DrawDayCellText(DayNumberCellInfo cell, Brush brush) =>
            cell.Cache.DrawString(cell.Text, cell.Appearance.Options.UseFont ? cell.Appearance.Font : AppearanceObject.DefaultFont, brush, cell.TextBounds, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class CustomWeekDayAbbreviationEventArgs : EventArgs
    {
        public CustomWeekDayAbbreviationEventArgs(DayOfWeek dayOfWeek, string abbreviation) { DayOfWeek = dayOfWeek; Value = abbreviation; }
        public DayOfWeek DayOfWeek { get; }
        public string Value { get; set; }
    }
    public delegate void CustomWeekDayAbbreviationEventHandler(object sender, CustomWeekDayAbbreviationEventArgs e);

    public class DateRange { public DateRange(DateTime start, DateTime end) { StartDate = start; EndDate = end; } public DateTime StartDate { get; } public DateTime EndDate { get; } }
    public class DateRangeCollection : List<DateRange> { }

    /// <summary>The selected days of a calendar.</summary>
    public class DatesCollection : IEnumerable<DateTime>
    {
        readonly SortedSet<DateTime> dates = new SortedSet<DateTime>();
        readonly DateEditCalendarBase owner;
        internal DatesCollection(DateEditCalendarBase owner) { this.owner = owner; }
        public int Count => dates.Count;
        public DateTime this[int index] => dates.ElementAt(index);
        public void Add(DateTime date) { if (dates.Add(date.Date)) owner.OnSelectionChanged(); }
        public void AddRange(IEnumerable<DateTime> items) { foreach (var d in items) dates.Add(d.Date); owner.OnSelectionChanged(); }
        public bool Remove(DateTime date) { var removed = dates.Remove(date.Date); if (removed) owner.OnSelectionChanged(); return removed; }
        public bool Contains(DateTime date) => dates.Contains(date.Date);
        public void Clear() { if (dates.Count == 0) return; dates.Clear(); owner.OnSelectionChanged(); }
        public IEnumerator<DateTime> GetEnumerator() => dates.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A calendar of months in ColumnCount × RowCount; a click selects (Ctrl adds) a day.</summary>
    public class DateEditCalendarBase : BaseStyleControl
    {
        const int HeaderHeight = 22, DayNamesHeight = 18, CellSize = 22;
        DateTime dateTime = DateTime.Today;
        int updateLock;

        public DateEditCalendarBase()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Selection = new DatesCollection(this);
            BackColor = SystemColors.Window;
        }

        public event EventHandler EditValueChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler DateTimeChanged;
        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
        public event CustomWeekDayAbbreviationEventHandler CustomWeekDayAbbreviation;

        public DatesCollection Selection { get; }
        public DateRangeCollection SelectedRanges { get; } = new DateRangeCollection();
        public DateTime DateTime { get => dateTime; set { dateTime = value; DateTimeChanged?.Invoke(this, EventArgs.Empty); Invalidate(); } }
        public object EditValue { get => Selection.Count > 0 ? (object)Selection.First() : dateTime; set { if (value is DateTime d) { DateTime = d; EditValueChanged?.Invoke(this, EventArgs.Empty); } } }
        /// <summary>The first day of the first month shown.</summary>
        public DateTime StartDate
        {
            get => new DateTime(ShownMonth.Year, ShownMonth.Month, 1);
            set { startMonth = value; Invalidate(); }
        }
        DateTime? startMonth;
        /// <summary>The first month shown: the one StartDate was set in, else the one of DateTime.</summary>
        DateTime ShownMonth => startMonth ?? dateTime;
        /// <summary>
        /// In this stub MinValue and MaxValue are only stored: CalcInfo marks every day of a shown
        /// month active and OnMouseClick selects any such day without checking either bound, unlike
        /// the suite's calendar, which keeps days outside that range from being selected.
        /// </summary>
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        public int ColumnCount { get; set; } = 1;
        public int RowCount { get; set; } = 1;
        /// <summary>
        /// ShowWeekNumbers, ShowTodayButton, DrawCellLines and the paddings and indents below are
        /// only stored in this stub, and the fixed layout in CalcInfo reads none of them; the
        /// suite's calendar draws week numbers, a Today button and cell lines when these are set.
        /// </summary>
        public bool ShowWeekNumbers { get; set; }
        public bool ShowTodayButton { get; set; } = true;
        public DefaultBoolean ShowYearNavigationButtons { get; set; }
        public DefaultBoolean ShowMonthNavigationButtons { get; set; }
        public DefaultBoolean HighlightTodayCell { get; set; }
        public bool DrawCellLines { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        public Padding CellPadding { get; set; }
        public Padding HeaderPadding { get; set; }
        public Padding MonthHeaderPadding { get; set; }
        public int CalendarHorizontalIndent { get; set; }
        public int CalendarVerticalIndent { get; set; }
        public TextCaseMode CaseWeekDayAbbreviations { get; set; }
        public TextCaseMode CaseMonthNames { get; set; }
        public BorderStyles ButtonsStyle { get; set; }

        bool painting;
        public void BeginUpdate() => updateLock++;
        // an update ended while the days are drawn (a custom draw handler's) asks no new drawing
        public void EndUpdate() { if (updateLock > 0) updateLock--; if (updateLock == 0 && !painting) Invalidate(); }
        public void LayoutChanged() => Invalidate();
        internal void OnSelectionChanged() { if (updateLock == 0) Invalidate(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCustomDrawDayNumberCell(CustomDrawDayNumberCellEventArgs e) => CustomDrawDayNumberCell?.Invoke(this, e);

        protected virtual BaseControlPainter CreatePainter() => new DevExpress.XtraScheduler.Drawing.DateNavigatorPainterBase();

        Size MonthSize => new Size(CellSize * 7 + 8, HeaderHeight + DayNamesHeight + CellSize * 6 + 6);
        public override Size CalcBestSize() => new Size(MonthSize.Width * Math.Max(1, ColumnCount), MonthSize.Height * Math.Max(1, RowCount));

        /// <summary>The months and day cells as laid out for the control's size.</summary>
        internal CalendarObjectInfoArgs CalcInfo(GraphicsCache cache)
        {
            var info = new CalendarObjectInfoArgs(this) { Cache = cache, Bounds = ClientRectangle };
            var first = new DateTime(ShownMonth.Year, ShownMonth.Month, 1);
            var size = MonthSize;
            for (int row = 0; row < Math.Max(1, RowCount); row++)
                for (int col = 0; col < Math.Max(1, ColumnCount); col++)
                {
                    var month = first.AddMonths(row * Math.Max(1, ColumnCount) + col);
                    var origin = new Point(col * size.Width + 4, row * size.Height);
                    info.Headers.Add(new KeyValuePair<Rectangle, string>(new Rectangle(origin.X, origin.Y, size.Width - 8, HeaderHeight), Case(month.ToString("MMMM yyyy", CultureInfo.CurrentCulture), CaseMonthNames)));
                    for (int d = 0; d < 7; d++)
                    {
                        var day = (DayOfWeek)(((int)FirstDayOfWeek + d) % 7);
                        var args = new CustomWeekDayAbbreviationEventArgs(day, Case(CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName(day), CaseWeekDayAbbreviations));
                        CustomWeekDayAbbreviation?.Invoke(this, args);
                        info.Headers.Add(new KeyValuePair<Rectangle, string>(new Rectangle(origin.X + d * CellSize, origin.Y + HeaderHeight, CellSize, DayNamesHeight), args.Value));
                    }
                    var offset = ((int)month.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
                    var start = month.AddDays(-offset);
                    for (int i = 0; i < 42; i++)
                    {
                        var date = start.AddDays(i);
                        var bounds = new Rectangle(origin.X + (i % 7) * CellSize, origin.Y + HeaderHeight + DayNamesHeight + (i / 7) * CellSize, CellSize, CellSize);
                        info.DayCells.Add(new DevExpress.XtraScheduler.Drawing.DateNavigatorDayNumberCellInfo(date)
                        { Bounds = bounds, TextBounds = bounds, IsActive = date.Month == month.Month, Selected = date.Month == month.Month && Selection.Contains(date), Today = date == DateTime.Today });
                    }
                }
            return info;
        }
        static string Case(string text, TextCaseMode mode) => mode == TextCaseMode.UpperCase ? text.ToUpperInvariant() : mode == TextCaseMode.LowerCase ? text.ToLowerInvariant() : text;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            painting = true;
            try
            {
                using (var cache = new GraphicsCache(e.Graphics))
                {
                    var painter = CreatePainter() as DevExpress.XtraScheduler.Drawing.DateNavigatorPainterBase ?? new DevExpress.XtraScheduler.Drawing.DateNavigatorPainterBase();
                    painter.CalendarPainter.DrawObject(CalcInfo(cache));
                }
            }
            finally
            {
                painting = false;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ReadOnly || e.Button != MouseButtons.Left) return;
            using (var g = CreateGraphics())
            using (var cache = new GraphicsCache(g))
            {
                var cell = CalcInfo(cache).DayCells.FirstOrDefault(c => c.IsActive && c.Bounds.Contains(e.Location));
                if (cell == null) return;
                if ((ModifierKeys & Keys.Control) != 0) { if (!Selection.Remove(cell.Date)) Selection.Add(cell.Date); }
                else { BeginUpdate(); Selection.Clear(); Selection.Add(cell.Date); EndUpdate(); }
                EditValue = cell.Date;
            }
        }
    }

    public class DateNavigatorBase : DateEditCalendarBase { }
}

namespace DevExpress.XtraScheduler.Drawing
{
    using DevExpress.XtraEditors.Calendar;

    public class DateNavigatorDayNumberCellInfo : DayNumberCellInfo
    {
        public DateNavigatorDayNumberCellInfo(DateTime date) : base(date) { }
        public bool Bold { get; set; }
        public bool HotTrack { get; set; }
    }

    /// <summary>The painter of a date navigator; GetCalendarPainter gives the object painter of its days.</summary>
    public class DateNavigatorPainterBase : BaseControlPainter
    {
        public DateNavigatorPainterBase() { }
        public DateNavigatorPainterBase(DevExpress.XtraEditors.Controls.DateNavigatorBase calendar) { }
        protected virtual CalendarObjectPainterBase GetCalendarPainter() => new DateNavigatorObjectPainter();
        internal CalendarObjectPainterBase CalendarPainter => GetCalendarPainter();
    }
    public class DateNavigatorObjectPainter : CalendarObjectPainterBase { }
}

namespace DevExpress.XtraScheduler
{
    /// <summary>A calendar of months for picking days (the scheduler's date navigator).</summary>
    public class DateNavigator : DevExpress.XtraEditors.Controls.DateNavigatorBase
    {
        public SchedulerControl SchedulerControl { get; set; }
    }
}
