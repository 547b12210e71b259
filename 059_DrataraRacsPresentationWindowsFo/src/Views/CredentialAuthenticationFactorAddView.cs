// The plainest working form of the authentication factor add dialog, which no file holds (see
// CredentialAuthenticationFactorPlainEditView).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new factor's fields, with a random PIN to be generated and the notification of its holder by SMS or e-mail.</summary>
    public class CredentialAuthenticationFactorAddView : CredentialAuthenticationFactorPlainEditView, ICredentialAuthenticationFactorAddView
    {
        /// <summary>
        /// Built in the constructor in the order they appear in the dialog. The notification
        /// properties below read and write them directly.
        /// </summary>
        private readonly CheckBox sendSms, sendMail;
        private readonly ComboBox smsGates, smtpSettings;
        private readonly TextBox phone, email;
        /// <summary>
        /// Keeps this English text unless ButtonGenerateRandomPinText receives a non-empty value.
        /// </summary>
        private readonly Button generateRandomPin = new Button { Text = "Generate random PIN", AutoSize = true };

        public CredentialAuthenticationFactorAddView()
        {
            Height = 760;
            // The click is only forwarded: the events handler produces the PIN. Nothing happens
            // while no handler of the add-specific type is set.
            generateRandomPin.Click += (s, e) => EventsHandler?.OnGeneratePinCode();
            // The empty caption leaves the button row unlabelled. The first argument is the key
            // that SetLabel would use for it.
            AddRow("ButtonGenerateRandomPin", "", generateRandomPin);
            // Each field's first argument is the label key that the matching caption setter below
            // passes to SetLabel.
            sendSms = CheckField("CheckBoxSendSmsText", "Send SMS");
            smsGates = ChoiceField("ComboBoxSmsGatesText", "SMS gate");
            phone = TextField("LabelPhone", "Phone");
            sendMail = CheckField("CheckBoxSendMailText", "Send e-mail");
            smtpSettings = ChoiceField("ComboBoxSmtpText", "SMTP server");
            email = TextField("LabelEmail", "E-mail");
        }

        public new ICredentialAuthenticationFactorAddViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorAddViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The base view raises these hooks. They go to the add-specific handler and are dropped
        /// when EventsHandler is unset or of another type.
        /// </summary>
        protected override void OnSelectedFormatTypeChanged() => EventsHandler?.OnSelectedFormatTypeChanged();
        protected override void OnReadFromFingerprintReaderCommand() => EventsHandler?.OnReadFromFingerprintReaderCommand();

        public void SetDefaultValues(CredentialAuthenticationFactor credentialAuthenticationFactor) => ShowFactor(credentialAuthenticationFactor, false);
        public void FillControls(IList<ListItem> authenticationFactorsDisableItems) => FillDisableItems(authenticationFactorsDisableItems);
        public void FillSmsGates(IList<SmsGate> gates) => Fill(smsGates, gates);
        public void FillSmtpSettings(IList<SmtpSetting> settings) => Fill(smtpSettings, settings);
        /// <summary>
        /// Shown modally with this view as its owner. Its result goes back to the caller unchanged.
        /// </summary>
        public DialogResult ShowRandomPinFormDialog(GeneratedRandomPinForm form) => form.ShowDialog(this);
        public void SafeInit() { }

        public void FillMobileFactorAdditionalData(string ownerName, DateTime? from, DateTime? to, IList<ListItem> credentialDataItems)
        {
            // owner, validFrom and validTo belong to the base view. The credential data inputs get
            // an empty int array as their second argument.
            owner.Text = ownerName;
            ShowDate(validFrom, from);
            ShowDate(validTo, to);
            FillCredentialDataInputs(credentialDataItems, new int[0]);
        }

        public void FillQRCodeAdditionalData(string ownerName) => owner.Text = ownerName;

        /// <summary>Tells who holds the factor already; true when the operator overwrites it (if allowed to).</summary>
        public bool ShowFactorAlreadyExistView(string authenticationFactorName, string accessCredentialName, string accessUserName,
            string accessUserType, string accessUserFirstName, string accessUserLastName, bool masterExemption, bool hasRightsToOverwrite)
        {
            // Builds the message line by line: first the intro that matches the overwrite rights,
            // then each caption, a space and its value. For example, caption "Factor:" and value
            // "1234" give "Factor: 1234". The master exemption prints as True or False, and a null
            // caption leaves just the space and value.
            var text = string.Join(Environment.NewLine,
                hasRightsToOverwrite ? FactorAlreadyExistViewLabelInfo : FactorAlreadyExistWithoutRightsToOverwriteViewLabelInfo,
                FactorAlreadyExistViewLabelFactorName + " " + authenticationFactorName,
                FactorAlreadyExistViewLabelCredentialName + " " + accessCredentialName,
                FactorAlreadyExistViewLabelUserName + " " + accessUserName,
                FactorAlreadyExistViewLabelUserType + " " + accessUserType,
                FactorAlreadyExistViewLabelUserFirstName + " " + accessUserFirstName,
                FactorAlreadyExistViewLabelUserLastName + " " + accessUserLastName,
                FactorAlreadyExistViewLabelMasterExemption + " " + masterExemption);
            // Without the rights the operator can only acknowledge the message, so the answer is
            // false.
            if (!hasRightsToOverwrite)
            {
                MessageBox.Show(this, text, FactorAlreadyExistViewFormCaption, MessageBoxButtons.OK);
                return false;
            }
            // With the rights, only Yes means overwrite. No returns false.
            return MessageBox.Show(this, text, FactorAlreadyExistViewFormCaption, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// These disable the check boxes without unchecking them, so IsSendSms and IsSendMail keep
        /// their earlier values.
        /// </summary>
        public bool CanSendSmsNotification { set => sendSms.Enabled = value; }
        public bool CanSendMailNotification { set => sendMail.Enabled = value; }
        /// <summary>
        /// Read-only maps to disabled, so true disables the combo box.
        /// </summary>
        public bool IsReadOnlyLueSmsGates { set => smsGates.Enabled = !value; }
        public bool IsReadOnlyLueSmtp { set => smtpSettings.Enabled = !value; }
        /// <summary>
        /// Both IDs are read and written through the base view's SelectedID and Select on the
        /// matching combo box.
        /// </summary>
        public int? SmtpId { get => SelectedID(smtpSettings); set => Select(smtpSettings, value); }
        public int? SmsGateId { get => SelectedID(smsGates); set => Select(smsGates, value); }
        public bool IsSendSms { get => sendSms.Checked; set => sendSms.Checked = value; }
        public bool IsSendMail { get => sendMail.Checked; set => sendMail.Checked = value; }
        public string Phone { get => phone.Text; set => phone.Text = value; }
        public string Email { get => email.Text; set => email.Text = value; }

        /// <summary>
        /// A null or empty caption keeps the current text, so the button never ends up blank.
        /// </summary>
        public string ButtonGenerateRandomPinText { set { if (!string.IsNullOrEmpty(value)) generateRandomPin.Text = value; } }
        /// <summary>
        /// ShowFactorAlreadyExistView reads these captions to build its message box.
        /// </summary>
        public string FactorAlreadyExistViewFormCaption { get; set; }
        public string FactorAlreadyExistViewLabelCredentialName { get; set; }
        public string FactorAlreadyExistViewLabelFactorName { get; set; }
        public string FactorAlreadyExistViewLabelInfo { get; set; }
        public string FactorAlreadyExistWithoutRightsToOverwriteViewLabelInfo { get; set; }
        public string FactorAlreadyExistViewLabelUserFirstName { get; set; }
        public string FactorAlreadyExistViewLabelUserLastName { get; set; }
        public string FactorAlreadyExistViewLabelUserName { get; set; }
        public string FactorAlreadyExistViewLabelUserType { get; set; }
        public string FactorAlreadyExistViewLabelMasterExemption { get; set; }
        public string FactorAlreadyExistViewButtonYesText { get; set; }
        public string FactorAlreadyExistViewButtonNoText { get; set; }
        public string GroupHeaderSendNotificationText { get; set; }
        public string GroupHeaderSendMobileFactorNotificationText { get; set; }
        /// <summary>
        /// Each setter passes the key its field was created with, so the caption lands on that
        /// field's label.
        /// </summary>
        public string CheckBoxSendSmsText { set => SetLabel("CheckBoxSendSmsText", value); }
        public string ComboBoxSmsGatesText { set => SetLabel("ComboBoxSmsGatesText", value); }
        public string CheckBoxSendMailText { set => SetLabel("CheckBoxSendMailText", value); }
        public string ComboBoxSmtpText { set => SetLabel("ComboBoxSmtpText", value); }
        public string BtnShowValueTooltipText { set { } }
        public string SmsGateColumnText { set { } }
        public string SendMailColumnText { set { } }
    }
}
