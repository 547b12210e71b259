/*
 * Builds a fixed-size dialog from the owner's texts. Its buttons carry DialogResult values, so
 * ShowDialog returns OK or Cancel. TimeSpan reads the editor directly.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A dialog that asks for a length of time (hours, minutes, seconds) under its owner's texts; OK when applied.
    /// </summary>
    public class SelectTimeForm : XtraForm
    {
        private readonly TimeSpanEdit _time = new TimeSpanEdit { Left = 100, Top = 12, Width = 120 };

        /// <summary>
        /// owner is read only here, so all four texts are taken once; later changes to them do not
        /// show.
        /// </summary>
        public SelectTimeForm(ISelectTimeFormOwner owner)
        {
            Text = owner.SelectTimeFormCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(240, 80);
            var label = new LabelControl { Text = owner.SelectTimeLabelTime, Left = 12, Top = 15 };
            var apply = new SimpleButton { Text = owner.SelectTimedButtonApplyText, DialogResult = DialogResult.OK, Left = 40, Top = 45, Width = 90 };
            var cancel = new SimpleButton { Text = owner.SelectButtonCancelText, DialogResult = DialogResult.Cancel, Left = 140, Top = 45, Width = 90 };
            // The editor starts at zero, so applying without editing gives TimeSpan.Zero.
            _time.TimeSpan = TimeSpan.Zero;
            Controls.AddRange(new Control[] { label, _time, apply, cancel });
            // Enter presses the apply button and Esc presses cancel.
            AcceptButton = apply;
            CancelButton = cancel;
        }

        /// <summary>The time chosen.</summary>
        public TimeSpan TimeSpan
        {
            get { return _time.TimeSpan; }
        }
    }
}
