/*
 * Edits one SMTP setting through the designer-built editors: FillControls copies an SmtpSetting
 * into them, ClearControls resets them, and the read-only properties read the current editor
 * contents back. The Label setters rename layout items, while the plain string properties are only
 * read when ShowSendTestTcpDialog builds the test-mail form. That dialog's from and recipient
 * addresses are kept in the two fields, so each later opening of the dialog is prefilled with the
 * values last confirmed.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SmtpSettingDetailsControl : UserControl
    {

        #region fields 

        /// <summary>
        /// Both stay null until a test-mail dialog is confirmed with OK, and are then overwritten
        /// with whatever that dialog returned.
        /// </summary>
        internal string LastMailAddress;
        internal string LastFromAddress;

        #endregion

        public SmtpSettingDetailsControl()
        {            
            InitializeComponent();
        }

        #region Property

        public string LabelGroupGeneral
        {
            set
            {
                this.groupGeneral.Text = value;
            }
        }

        public string LabelName
        {
            set
            {
                this.itemName.Text = value;
            }
        }

        public string LabelAddress
        {
            set
            {
                this.itemAddress.Text = value;
            }
        }

        public string LabelUserName
        {
            set
            {
                this.itemUserName.Text = value;
            }
        }

        public string LabelPassword
        {
            set
            {
                this.itemPasswd.Text = value;
            }
        }

        public string LabelPort
        {
            set
            {
                this.itemPort.Text = value;
            }
        }

        public string LabelSslActive
        {
            set
            {
                this.ItemSSL.Text = value;
            }
        }

        public string LabelFromAddressTestInputField { get; set; }
        public string LabelMailAddressTestInputField { get; set; }

        public string SendButtonCaption { get; set; }

        public string CancelButtonCaption { get; set; }

        public string TestFormCaption { get; set; }

        public string TestMailSubject { get; set; }

        public string TestMailBody { get; set; }

        public string SendFailureMsg { get; set; }

        public string SendFailureDialogCaption { get; set; }

        public string ObjectName => this.textName.Text;

        public string ServerAddress => this.textAddress.Text;

        public string UserName => this.txtUserName.Text;

        public string Password => this.textPasswd.Text;

        /// <summary>
        /// Parses the editor's displayed text rather than its value, so after ClearControls writes
        /// "0" this returns 0.
        /// </summary>
        public int Port => System.Convert.ToInt32(this.spinPort.Text);

        public bool SslActive => this.checkboxSsl.Checked;

        #endregion

        #region method

        public void ClearControls()
        {
            this.txtID.Text = string.Empty;
            this.txtUserName.Text = string.Empty;
            this.textAddress.Text = string.Empty;
            this.textPasswd.Text = string.Empty;
            // Resets the port to 0, not to the designer's initial 587.
            this.spinPort.Text = "0";
            this.textName.Text = string.Empty;
            this.checkboxSsl.Checked = false;
        }

        /// <summary>
        /// smtpSetting must not be null; every editor, including the read-only ID box, is
        /// overwritten.
        /// </summary>
        public void FillControls(SmtpSetting smtpSetting)
        {
            this.txtID.Text = smtpSetting.ID.ToString();
            this.textName.Text = smtpSetting.Name;
            this.textAddress.Text = smtpSetting.ServerAddress;
            this.textPasswd.Text = smtpSetting.Password;
            this.txtUserName.Text = smtpSetting.UserName;
            this.spinPort.Text = smtpSetting.Port.ToString();
            this.checkboxSsl.Checked = smtpSetting.SslActivated;
        }

        public void HideFieldId()
        {
            // Never takes the ID row out of the layout entirely, so the remaining rows close the
            // gap.
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public bool ShowSendTestTcpDialog()
        {
            // Picks the from-address prefill: the last confirmed one, else the Name field if it
            // contains "@", else empty. Example: with LastFromAddress null, a Name of
            // "alerts@host" is used, while "Main server" gives "".
            string previousLastFrom = !this.LastFromAddress.IsNullOrEmpty()
                ? this.LastFromAddress
                : !this.textName.Text.IsNullOrEmpty() && this.textName.Text.Contains("@")
                    ? this.textName.Text
                    : "";

            // Captions and LastMailAddress are passed as they are, so any that were never set
            // reach the form as null.
            var formTestMail = new Standard.SmtpSetting.SmtpTestMailForm
            {
                FormCaptionText = this.TestFormCaption,
                LabelFrom = this.LabelFromAddressTestInputField,
                LabelMailAddress = this.LabelMailAddressTestInputField,
                LastFromAddress = previousLastFrom,
                LastMailAddress = this.LastMailAddress,
                ButtonTestFormOkText = this.SendButtonCaption,
                ButtonTestFormCancelText = this.CancelButtonCaption,
                StartPosition = FormStartPosition.CenterParent
            };

            // Cancelling or closing the dialog leaves both remembered addresses unchanged.
            if (formTestMail.ShowDialog(this) != DialogResult.OK)
                return false;

            this.LastMailAddress = formTestMail.LastMailAddress;
            this.LastFromAddress = formTestMail.LastFromAddress;

            // A confirmed dialog with either address blank still returns false, yet the blank
            // value is already stored and will prefill the next dialog.
            return !this.LastMailAddress.IsNullOrEmpty() && !this.LastFromAddress.IsNullOrEmpty();
        }

        #endregion
    }
}
