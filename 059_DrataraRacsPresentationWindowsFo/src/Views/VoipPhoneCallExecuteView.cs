// The plainest working form of the VoIP account's test call dialog, which no file holds: the number, one button
// that calls and hangs up, and Close.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Places a test call: the call button is relabelled Hang Up while the call runs.</summary>
    public class VoipPhoneCallExecuteView : DialogView, IVoipPhoneCallExecuteView
    {
        /// <summary>
        /// The group holds the number label and box, and both buttons sit under it at the right of
        /// the 320 by 128 dialog.
        /// </summary>
        private readonly GroupControl groupPhoneCall = new GroupControl { Name = "groupPhoneCall", Text = "Phone call", Location = new Point(8, 8), Size = new Size(304, 80) };
        private readonly LabelControl lblPhoneNumber = new LabelControl { Name = "lblPhoneNumber", Text = "Phone number", Location = new Point(10, 35) };
        private readonly TextEdit txtPhoneNumber = new TextEdit { Name = "txtPhoneNumber", Location = new Point(110, 32), Width = 180 };
        private readonly SimpleButton btnCall = new SimpleButton { Name = "btnCall", Location = new Point(146, 96), Size = new Size(80, 24) };
        private readonly SimpleButton btnClose = new SimpleButton { Name = "btnClose", Text = "Close", Location = new Point(232, 96), Size = new Size(80, 24) };
        /// <summary>
        /// Caption for the call state, kept apart from the button so that a new text set during a
        /// call is shown once the call ends.
        /// </summary>
        private string callButtonText = "Call";
        /// <summary>
        /// True while a call runs; it decides which command the call button raises.
        /// </summary>
        private bool hangUp;

        public VoipPhoneCallExecuteView()
        {
            Caption = "Test call";
            Size = new Size(320, 128);
            btnCall.Text = callButtonText;
            groupPhoneCall.Controls.AddRange(new Control[] { lblPhoneNumber, txtPhoneNumber });
            Controls.AddRange(new Control[] { groupPhoneCall, btnCall, btnClose });
            // One button serves both actions, so the handler checks hangUp rather than the button
            // text. With no EventsHandler set, clicks do nothing.
            btnCall.Click += (s, e) =>
            {
                if (hangUp) EventsHandler?.OnHangUpCommand();
                else EventsHandler?.OnCallCommand();
            };
            btnClose.Click += (s, e) => EventsHandler?.OnCloseCommand();
        }

        /// <summary>
        /// Hides the base handler. The as-cast gives null for a handler that does not implement
        /// this interface, and the ?. calls in the click handlers then skip.
        /// </summary>
        public new IVoipPhoneCallExecuteViewEvents EventsHandler
        {
            get => base.EventsHandler as IVoipPhoneCallExecuteViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetPhoneNumber(string phoneNumber) => txtPhoneNumber.Text = phoneNumber;
        public void EnablePhoneNumber(bool enabled) => txtPhoneNumber.Enabled = enabled;
        public string PhoneNumber => txtPhoneNumber.Text;

        /// <summary>
        /// After this the next click raises OnHangUpCommand instead of OnCallCommand.
        /// </summary>
        public void ChangeCallButtonToHangUp()
        {
            hangUp = true;
            btnCall.Text = "Hang up";
        }

        /// <summary>
        /// Restores the stored caption rather than a fixed "Call", so a localised text set earlier
        /// stays.
        /// </summary>
        public void ChangeCallButtonToCall()
        {
            hangUp = false;
            btnCall.Text = callButtonText;
        }

        public string LabelPhoneNumber { set => lblPhoneNumber.Text = value; }
        /// <summary>
        /// For example, setting "Dial" during a call only stores it: the button keeps "Hang up"
        /// until ChangeCallButtonToCall shows "Dial".
        /// </summary>
        public string CallButtonText { set { callButtonText = value; if (!hangUp) btnCall.Text = value; } }
        public string GroupPhoneCallText { set => groupPhoneCall.Text = value; }
        public string CloseButtonText { set => btnClose.Text = value; }
    }
}
