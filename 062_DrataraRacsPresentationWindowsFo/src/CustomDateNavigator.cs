/*
 * Extends the DevExpress scheduler date navigator with a fixed date range, a public re-layout call
 * and a minimum size tied to its best fit. Drawing goes through a painter chain: the control
 * creates CustomDateNavigatorPainter, which supplies CustomDateNavigatorObjectPainter for calendar
 * objects.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CustomDateNavigator : DateNavigator
    {
        protected int MonthsCount;

        public CustomDateNavigator()
            : base()
        {
            // Dates before 2001 or after the last second of 2099 cannot be chosen.
            this.MinValue = new DateTime(2001, 1, 1);
            this.MaxValue = new DateTime(2099, 12, 31, 23, 59, 59);
            MonthsCount = 12;
        }

        public void RefreshLayout()
        {
            // Exposes the protected layout recalculation to outside callers.
            base.LayoutChanged();
        }

        protected override DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter()
        {
            return new CustomDateNavigatorPainter();
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Runs after the base resize, so the control cannot shrink below the size its content
            // needs.
            this.MinimumSize = this.CalcBestSize();
        }
    }

    public class CustomDateNavigatorPainter : DateNavigatorPainterBase
    {
        public CustomDateNavigatorPainter()
        {
        }

        // Create your customer painter object
        protected override DevExpress.XtraEditors.Calendar.CalendarObjectPainterBase GetCalendarPainter()
        {
            return new CustomDateNavigatorObjectPainter();
        }
    }

    // Create your painter object
    public class CustomDateNavigatorObjectPainter : DateNavigatorObjectPainter
    {
        public CustomDateNavigatorObjectPainter()
        {

        }

    }
}
