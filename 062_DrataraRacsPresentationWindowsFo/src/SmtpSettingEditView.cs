/*
 * Edits one SMTP setting through an embedded SmtpSettingDetailsControl, exposes its current field
 * values as read-only properties, and passes captions, data and clearing on to it. User actions
 * flow outward: the Test button and a mouse release on the SSL checkbox become calls on the events
 * handler. The handler can answer through ShowSendTestMailDialog, ChangeDefaultPort and the value
 * properties. The handler itself lives in the base edit view and is only recast here. Validation
 * errors are shown on five of the control's editors.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SmtpSettingEditView : EditView, ISmtpSettingEditView
    {
        #region Public constructor

        public SmtpSettingEditView()
        {
            // Handlers are attached after InitializeComponent because btnTest and the details
            // control are created there; before that call both fields are null.
            InitializeComponent();
            btnTest.Click += BtnTestClick;
            // Only a mouse release on the checkbox raises OnChangedSsl; a toggle made any other
            // way raises no call from this view.
            SmtpSettingDetailsControl.checkboxSsl.MouseUp += CheckboxSslMouseUp;
        }

        #endregion

        #region Private events

        private void BtnTestClick(object sender, EventArgs e)
        {
            OnSendMailTestCommand();
        }

        private void CheckboxSslMouseUp(object sender, EventArgs e)
        {
            OnChangedSsl();
        }
        #endregion        

        #region Public methods

        public override void SetCommandState(
            ICommand command,
            CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Edit:
                    base.SetCommandState(command, commandState);
                    SmtpSettingDetailsControl.txtID.Enabled = true;
                    // After the base applies the Edit state, the ID field stays enabled but
                    // read-only.
                    SmtpSettingDetailsControl.txtID.Properties.ReadOnly = true;
                    break;

                case CommandCodes.Delete:
                    // Delete is ignored here, so the base never applies a state for it.
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            SmtpSettingDetailsControl.ClearControls();
        }
        #endregion

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after base.OnViewLoad, so the 8 taken off applies to the height the base leaves
            // rather than being overwritten by it.
            base.ParentHeight -= 8;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these five editors are handed to ShowErrors; the ID field and the SSL checkbox
            // are not among them.
            ShowErrors(validationResult,
                        SmtpSettingDetailsControl.txtUserName,
                        SmtpSettingDetailsControl.textAddress,
                        SmtpSettingDetailsControl.textName,
                        SmtpSettingDetailsControl.textPasswd,
                        SmtpSettingDetailsControl.spinPort);
        }
        public new ISmtpSettingEditViewEvents EventsHandler
        {
            // The cast throws InvalidCastException when the stored handler doesn't implement
            // ISmtpSettingEditViewEvents; a null handler casts to null.
            get => (ISmtpSettingEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = (IEditViewEvents)value;
        }

        public void FillControls(SmtpSetting smtpSetting)
        {
            SmtpSettingDetailsControl.FillControls(smtpSetting);
        }

        /// <summary>
        /// Each value is read from the control on every access; nothing is cached in this view.
        /// </summary>
        public string ObjectName => SmtpSettingDetailsControl.ObjectName;

        public string ServerAddress => SmtpSettingDetailsControl.ServerAddress;

        public string UserName => SmtpSettingDetailsControl.UserName;

        public string Password => SmtpSettingDetailsControl.Password;

        public int Port => SmtpSettingDetailsControl.Port;

        public bool SslActivated => SmtpSettingDetailsControl.SslActive;

        public string LastTestMailAddress => SmtpSettingDetailsControl.LastMailAddress;

        public string LastTestFromAddress => SmtpSettingDetailsControl.LastFromAddress;

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnSendMailTestCommand()
        {
            // Reached from the Test button click; with no handler set, nothing happens.
            EventsHandler?.OnSendMailTestCommand();
        }

        public bool ShowSendTestMailDialog()
        {
            // Passes the control's dialog result straight back to the caller.
            return SmtpSettingDetailsControl.ShowSendTestTcpDialog();
        }
        
        public void OnChangedSsl()
        {
            // Reached from the SSL checkbox MouseUp; with no handler set, nothing happens.
            EventsHandler?.OnChangedSsl();
        }

        public void ChangeDefaultPort(int portNumber)
        {
            // Writes the port editor directly, overwriting whatever value it held.
            SmtpSettingDetailsControl.spinPort.Value = portNumber;
        }


        #region Locale elements
        /// <summary>
        /// Label setters only pass the text to the control; this view keeps no copy.
        /// </summary>
        public string LabelGroupGeneral { set => SmtpSettingDetailsControl.LabelGroupGeneral = value; }
        public string LabelName { set => SmtpSettingDetailsControl.LabelName = value; }
        public string LabelAddress { set => SmtpSettingDetailsControl.LabelAddress = value; }
        public string LabelUserName { set => SmtpSettingDetailsControl.LabelUserName = value; }
        public string LabelPassword { set => SmtpSettingDetailsControl.LabelPassword = value; }
        public string LabelPort { set => SmtpSettingDetailsControl.LabelPort = value; }
        public string LabelSslActive { set => SmtpSettingDetailsControl.LabelSslActive = value; }
        /// <summary>
        /// The setters from here on feed the control's test-send captions and texts. The designer
        /// sets each of these to null, so they stay null until assigned here.
        /// </summary>
        public string LabelFromTestInputField { set => SmtpSettingDetailsControl.LabelFromAddressTestInputField = value; }
        public string LabelSendAddressTestInputField { set => SmtpSettingDetailsControl.LabelMailAddressTestInputField = value; }
        public string SendButtonCaption { set => SmtpSettingDetailsControl.SendButtonCaption = value; }
        public string CancelButtonCaption { set => SmtpSettingDetailsControl.CancelButtonCaption = value; }
        public string TestFormCaption { set => SmtpSettingDetailsControl.TestFormCaption = value; }
        public string TestMailSubject { set => SmtpSettingDetailsControl.TestMailSubject = value; }
        public string TestMailBody { set => SmtpSettingDetailsControl.TestMailBody = value; }
        public string TestFailureMsg { set => SmtpSettingDetailsControl.SendFailureMsg = value; }
        public string TestFailureDialogCaption { set => SmtpSettingDetailsControl.SendFailureDialogCaption = value; }
        #endregion
    }
}
