using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The dialog that asks for the phone number a test SMS goes to, in its plainest form: the number (the last one
    /// given, at first), OK and Cancel.
    /// </summary>
    public class SmsGateTestForm : XtraForm
    {
        private readonly LabelControl lblPhoneNumber = new LabelControl { Location = new Point(12, 15) };
        private readonly TextEdit txtPhoneNumber = new TextEdit { Location = new Point(120, 12), Width = 180 };
        private readonly SimpleButton btnOk = new SimpleButton { Location = new Point(144, 48), DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Location = new Point(225, 48), DialogResult = DialogResult.Cancel };

        public SmsGateTestForm()
        {
            ClientSize = new Size(312, 84);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.AddRange(new Control[] { lblPhoneNumber, txtPhoneNumber, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormClosing += (sender, e) =>
            {
                if (DialogResult == DialogResult.OK)
                {
                    LastPhoneNumber = txtPhoneNumber.Text;
                }
            };
        }

        public string FormTestFormText { set => Text = value; }
        public string ButtonTestFormCancelText { set => btnCancel.Text = value; }
        public string ButtonTestFormOkText { set => btnOk.Text = value; }
        public string LabelPhoneNumber { set => lblPhoneNumber.Text = value; }

        /// <summary>The number given: shown when the dialog opens, and the one entered once it is closed with OK.</summary>
        public string LastPhoneNumber
        {
            get => _lastPhoneNumber;
            set
            {
                _lastPhoneNumber = value;
                txtPhoneNumber.Text = value;
            }
        }

        private string _lastPhoneNumber;
    }
}
