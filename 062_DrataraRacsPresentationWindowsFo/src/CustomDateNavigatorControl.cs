/*
 * Extends the DevExpress DateNavigator so callers can attach per-date styling and hide day cells
 * the base layout marks inactive. Two factory overrides swap in a custom painter and custom layout
 * args. The painter looks each cell's date up in the public CalendarDaysInfo list and applies its
 * border, background, fore color and bold settings. The layout args remove inactive cells after
 * the base layout. The selection helpers replace the whole selection with the dates CalendarHelper
 * returns, adding them between BeginUpdate and EndUpdate.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CustomDateNavigatorControl : DateNavigator
    {
        /// <summary>
        /// Read by the painter for every day cell; null means no custom styling. Lookups use exact
        /// DateTime equality, so stored dates must carry the same time part as the cell dates.
        /// </summary>
        public IList<CustomDataNavigatorDayInfo> CalendarDaysInfo;

        #region Base Overrides


        protected override DateEditPainter CreatePainter()
        {
            return new CustomDateNavigatorPainter(this);
        }

        /// <summary>
        /// Supplies layout args that drop inactive day cells once the base layout is done.
        /// </summary>
        protected override DateEditInfoArgs CreateInfoArgs()
        {
            return new CustomDateEditInfoArgs(this);
        }

        #endregion Base Overrides


        #region Public Methods

        /// <summary>
        /// Stores the caller's list reference, so later changes the caller makes to that list are
        /// seen by the painter.
        /// </summary>
        public void UpdateCalendarDays(IList<CustomDataNavigatorDayInfo> calendarDaysInfo)
        {
            CalendarDaysInfo = calendarDaysInfo;
        }

        /// <summary>
        /// Clearing first means the selection ends up holding only the dates CalendarHelper returns
        /// for the year, and BeginUpdate/EndUpdate group the adds into one update.
        /// </summary>
        public void SelectByPredicate(int year, Func<DateTime, bool> predicate = null)
        {
            Selection.Clear();
            var dates = CalendarHelper.SelectDatesByPredicate(year, predicate);
            BeginUpdate();
            {
                foreach (var date in dates)
                {
                    Selection.Add(date);
                }
            }
            EndUpdate();
        }

        /// <summary>
        /// Same replace-then-add sequence as the yearly overload, over a start and end date.
        /// </summary>
        public void SelectByPredicate(DateTime startDate, DateTime endDate, Func<DateTime, bool> predicate = null)
        {
            Selection.Clear();
            var dates = CalendarHelper.SelectDatesByPredicate(startDate,endDate, predicate);
            BeginUpdate();
            {
                foreach (var date in dates)
                {
                    Selection.Add(date);
                }
            }
            EndUpdate();
        }


        #endregion Public Methods

        #region Child Classes

        class CustomDateNavigatorPainter : DateNavigatorPainterBase
        {
            private readonly CustomDateNavigatorControl _dataNavigator;

            public CustomDateNavigatorPainter(DateNavigatorBase calendar) : base(calendar)
            {
                // The as-cast gives null if the painter is built for a calendar of another type.
                _dataNavigator = calendar as CustomDateNavigatorControl;
            }

            /// <summary>
            /// Any CustomDrawDayNumberCell handler runs first and may take over the cell; otherwise
            /// selected or hot cells get the highlight frame and fill, listed dates get their
            /// optional border and background, and the text is drawn last.
            /// </summary>
            protected override void DrawDayCell(CalendarObjectInfoArgs info, DayNumberCellInfo cell)
            {
                var calendarDayInfo = GetCalendarDayInfo(cell.Date);

                Rectangle bounds = cell.Bounds;
                AppearanceObject appearanceObject = cell.Appearance.Clone() as AppearanceObject;
                using (appearanceObject) {
                    SkinElementInfo handle = null;
                    // A skin element is looked up only in skin style, so the handler gets a null
                    // handle under other styles.
                    if(info.Calendar.LookAndFeel.ActiveLookAndFeel.Style == LookAndFeelStyle.Skin)
                        handle = GetButtonElementInfo(cell, false);
                    var args = new CustomDrawDayNumberCellEventArgs(cell.Cache, bounds, appearanceObject, cell.Date, cell.IsActive, info.DateTime == cell.Date, handle);
                    args.State = cell.State;
                    RaiseCustomDrawDayNumberCell(args);
                    // A handler that set Handled has drawn the cell itself, so nothing else is
                    // painted.
                    if(args.Handled)
                        return;
                    cell.SetAppearance(args.Style);
                    if(cell.Selected || cell.IsHot)
                    {
                        Rectangle r = cell.Bounds;
                        // Growing by 1 puts the border one pixel outside the cell; shrinking back
                        // fills the original bounds.
                        r.Inflate(1, 1);
                        cell.Cache.DrawRectangle(GetSelectedCellBorderPen(cell), r);
                        r.Inflate(-1, -1);
                        cell.Cache.FillRectangle(GetSelectedCellBackgroundBrush(cell), r);
                    }
                    else
                    {
                        // Only dates present in the list get a background fill here; other
                        // unselected cells get no fill at all.
                        if (_dataNavigator.CalendarDaysInfo != null && _dataNavigator.CalendarDaysInfo.Any(c=>c.Date == cell.Date))
                        {
                            Rectangle r = cell.Bounds;
                            if (calendarDayInfo != null && calendarDayInfo.Appearance.DrawBorder)
                            {
                                r.Inflate(1, 1);
                                cell.Cache.DrawRectangle(new Pen(calendarDayInfo.Appearance.BorderColor, calendarDayInfo.Appearance.BorderThickness), r);
                            }
                            // With a 20x20 cell at (10,10) and a border, the border is drawn at
                            // (9,9,22,22) and the fill covers (10,10,20,20); without a border, the
                            // fill shrinks to (11,11,18,18), leaving a one-pixel margin.
                            r.Inflate(-1, -1);
                            cell.Cache.FillRectangle(GetCellBackgroundBrush(cell), r);
                        }
                    }
                    if(calendarDayInfo.Appearance.UseForeColor)
                        DrawDayCellText(cell, cell.Cache.GetSolidBrush(calendarDayInfo.Appearance.ForeColor));
                    else
                        DrawDayCellText(cell, cell.Cache.GetSolidBrush(cell.Appearance.ForeColor));
                }
            }

            private Pen GetSelectedCellBorderPen(DayNumberCellInfo cell)
            {
                return cell.Cache.GetPen(LookAndFeelHelper.GetSystemColor(LookAndFeel, SystemColors.HotTrack));
            }
            private System.Drawing.Brush GetSelectedCellBackgroundBrush(DayNumberCellInfo cell)
            {
                var color = GetCellBackColor(cell);

                // Uses factor 0.8 when the control's back color counts as light and 0.1 otherwise.
                var targetColor = _dataNavigator.BackColor.IsLight()
                    ? color.Light(0.8)
                    : color.Light(0.1);

                return cell.Cache.GetSolidBrush(targetColor);
            }


            private System.Drawing.Brush GetCellBackgroundBrush(DayNumberCellInfo cell)
            {
                var color = GetCellBackColor(cell);
                return cell.Cache.GetSolidBrush(color);
            }

            private Color GetCellBackColor(DayNumberCellInfo cell)
            {
                var calendarDayInfo = GetCalendarDayInfo(cell.Date);
                // A per-date back color wins; otherwise the look-and-feel highlight color is used,
                // so a listed date without UseBackColor is still filled.
                return calendarDayInfo.Appearance.UseBackColor
                    ? calendarDayInfo.Appearance.BackColor
                    : LookAndFeelHelper.GetSystemColor(LookAndFeel, SystemColors.Highlight); 
            }

            public override void DrawDayCellText(DayNumberCellInfo cell, Brush brush)
            {
                var calendarDayInfo = GetCalendarDayInfo(cell.Date);
                
                var dayNumberCellInfo = cell as DateNavigatorDayNumberCellInfo;
                // Bold comes either from the base navigator's own Bold flag on the cell or from
                // the per-date UseBoldFont; the derived font is disposed after the string is
                // drawn.
                if ((dayNumberCellInfo != null && dayNumberCellInfo.Bold) || calendarDayInfo.Appearance.UseBoldFont)
                {
                    using (Font boldFont = new Font(cell.Appearance.Font, cell.Appearance.Font.Style | FontStyle.Bold))
                    {
                        cell.Cache.DrawString(cell.Text, boldFont, brush, cell.TextBounds, cell.Appearance.TextOptions.GetStringFormat());
                    }
                }
                else
                    cell.Appearance.DrawString(cell.Cache, cell.Text, cell.TextBounds, brush);
                // Hot-tracked cells get a two-pixel frame: the cell bounds, then the same
                // rectangle inset by one pixel.
                if (dayNumberCellInfo != null && dayNumberCellInfo.HotTrack)
                {
                    System.Drawing.Rectangle outer = dayNumberCellInfo.Bounds;
                    Pen pen = cell.Appearance.GetForePen(cell.Cache);
                    cell.Cache.DrawRectangle(pen, outer);
                    outer.Inflate(-1, -1);
                    cell.Cache.DrawRectangle(pen, outer);
                }
            }

            /// <summary>
            /// Returns CustomDataNavigatorDayInfo.Empty instead of null when the list is null or
            /// has no entry for the date; with duplicate dates, the first entry wins.
            /// </summary>
            private CustomDataNavigatorDayInfo GetCalendarDayInfo(DateTime date)
            {
                if (_dataNavigator.CalendarDaysInfo == null)
                    return CustomDataNavigatorDayInfo.Empty;
                
                var foundDayInfo = _dataNavigator.CalendarDaysInfo.FirstOrDefault(dayInfo => dayInfo.Date == date);
                return foundDayInfo ?? CustomDataNavigatorDayInfo.Empty;

            }


        }

        class CustomDateEditInfoArgs : DateEditInfoArgs
        {
            public CustomDateEditInfoArgs(DateEditCalendarBase calendar):base(calendar)
            {
                
            }

            /// <summary>
            /// The base call fills DayCells first, and the pruning must run after it.
            /// </summary>
            protected override void CalcDayNumberCells()
            {
                base.CalcDayNumberCells();
                RemoveInactiveDays();
            }
            private void RemoveInactiveDays()
            {
                int count = DayCells.Count;
                // Walks backwards so each RemoveAt shifts only indices already visited; a forward
                // loop would skip the cell after every removal.
                for (int i = count - 1; i >= 0; i--)
                {
                    if (!DayCells[i].IsActive)
                        DayCells.RemoveAt(i);
                }
            }
        }
        #endregion
    }


}
