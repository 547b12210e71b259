using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The plainest working form of the dialog that asks for a time range (its start and end, each of which may stay
    /// empty), which no file holds; the time part is edited in the format given; OK when applied.
    /// </summary>
    public class CustomTimeRangeForm : XtraForm
    {
        private readonly DateEdit _start;
        private readonly DateEdit _end;

        public CustomTimeRangeForm(DateTime? startDate, DateTime? endDate, string timeFormat)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(250, 110);
            _start = CreateDateEdit(startDate, timeFormat, 12);
            _end = CreateDateEdit(endDate, timeFormat, 42);
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 40, Top = 75, Width = 90 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 140, Top = 75, Width = 90 };
            Controls.AddRange(new Control[] { _start, _end, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private static DateEdit CreateDateEdit(DateTime? value, string timeFormat, int top)
        {
            var edit = new DateEdit { Left = 12, Top = top, Width = 218 };
            edit.Properties.CalendarTimeEditing = DefaultBoolean.True;
            edit.Properties.CalendarTimeProperties.Mask.EditMask = timeFormat;
            edit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            edit.Properties.DisplayFormat.FormatString = "g";
            edit.EditValue = value;
            return edit;
        }

        /// <summary>The start chosen, or null when left empty.</summary>
        public DateTime? StartDate
        {
            get { return _start.EditValue as DateTime?; }
        }

        /// <summary>The end chosen, or null when left empty.</summary>
        public DateTime? EndDate
        {
            get { return _end.EditValue as DateTime?; }
        }
    }
}
