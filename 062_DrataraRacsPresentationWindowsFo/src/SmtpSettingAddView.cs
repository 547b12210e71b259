/*
 * A Windows Forms view for adding an SMTP setting that hosts a details control in its body and a
 * Test button in the base view's button row, and passes user actions on to an events handler. The
 * constructor hides the ID field and wires the Test button to OnSendMailTestCommand and the SSL
 * checkbox to OnChangedSsl, and each of these forwards to EventsHandler only when one is set.
 * Value getters read straight from the details control, and the label and caption setters push
 * text into it. Validation errors are shown against five of its inputs.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views {
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Racs.Application.Views.StandardView;
    using Racs.Application.Views.StandardView.Common;
    using Racs.Domain.MainModule.Entities;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Presentation.Utils.Helpers;

    public class SmtpSettingAddView : AddView, ISmtpSettingAddView {
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private SmtpSettingDetailsControl SmtpSettingDetailsControl;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnTest;
        private LayoutControlItem layoutControlItem2;

        public SmtpSettingAddView() {
            InitializeComponent();
            // These lines must stay after InitializeComponent, because the details control and the
            // Test button only exist once it has created them.
            this.SmtpSettingDetailsControl.HideFieldId();
            this.btnTest.Click += this.BtnTestClick;
            // Only a mouse release on the checkbox raises OnChangedSsl, because toggling it from
            // the keyboard fires no MouseUp.
            this.SmtpSettingDetailsControl.checkboxSsl.MouseUp += this.CheckboxSslMouseUp;
        }

        private void BtnTestClick(object sender, System.EventArgs e) {
            OnSendMailTestCommand();
        }
        private void CheckboxSslMouseUp(object sender, System.EventArgs e) {
            OnChangedSsl();
        }
        #region IBaseView

        #region Methods

        public override void SetCommandState(ICommand command, CommandState commandState) {
            // Commands with code 1 are never passed to the base, so their state is left unchanged
            // here, while every other command is handled by the base view.
            if (command.CommandCode != 1) {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion

        #endregion

        #region ISmtpSettingAddView Members

        #region Properties

        /// <summary>
        /// This explicit implementation is its own auto-property with separate storage, so a
        /// handler assigned through the interface is not seen by the public EventsHandler that the
        /// On… methods use.
        /// </summary>
        ISmtpSettingAddViewEvents ISmtpSettingAddView.EventsHandler { get; set; }

        /// <summary>
        /// The getter casts whatever the base holds, so a non-null handler that does not implement
        /// ISmtpSettingAddViewEvents throws InvalidCastException, while a null one gives null.
        /// </summary>
        public new ISmtpSettingAddViewEvents EventsHandler {
            get => (ISmtpSettingAddViewEvents) base.EventsHandler;
            set => base.EventsHandler = (IAddViewEvents) value;
        }

        #endregion

        #region Methods

        public override void ClearControls() {
            this.SmtpSettingDetailsControl.ClearControls();
        }

        protected override void OnViewLoad() {
            base.OnViewLoad();
            // This runs after the base load, so the 22 is subtracted from whatever ParentHeight
            // the base load left.
            base.ParentHeight -= 22;
        }

        public override void ShowValidatingErrors(
            ValidationResult validationResult) {
            // Only these five controls are passed, so an error for any other member has no control
            // here to attach to.
            this.ShowErrors(validationResult,
                this.SmtpSettingDetailsControl.txtUserName,
                this.SmtpSettingDetailsControl.textAddress,
                this.SmtpSettingDetailsControl.textName,
                this.SmtpSettingDetailsControl.textPasswd, this.SmtpSettingDetailsControl.spinPort);
        }

        public void SetDefaultValues(SmtpSetting smtpSetting) {
            // Loads the given entity into the details control's editors so the form starts with
            // its values.
            this.SmtpSettingDetailsControl.FillControls(smtpSetting);
        }
        public string ObjectName => this.SmtpSettingDetailsControl.ObjectName;
        public string ServerAddress => this.SmtpSettingDetailsControl.ServerAddress;

        public string UserName => this.SmtpSettingDetailsControl.UserName;

        public string Password => this.SmtpSettingDetailsControl.Password;

        public int Port => this.SmtpSettingDetailsControl.Port;

        public bool SslActivated => this.SmtpSettingDetailsControl.SslActive;

        /// <summary>
        /// Both test addresses are read from the details control when asked, not cached in the
        /// view.
        /// </summary>
        public string LastTestMailAddress => this.SmtpSettingDetailsControl.LastMailAddress;
        public string LastTestFromAddress => this.SmtpSettingDetailsControl.LastFromAddress;

        public void OnTestCommand() {
            this.EventsHandler?.OnTestCommand();
        }

        public void OnSendMailTestCommand() {
            this.EventsHandler?.OnSendMailTestCommand();
        }

        public bool ShowSendTestMailDialog() {
            // Returns the details control's dialog result unchanged.
            return this.SmtpSettingDetailsControl.ShowSendTestTcpDialog();
        }

        public void OnChangedSsl() {
            this.EventsHandler?.OnChangedSsl();
        }

        public void ChangeDefaultPort(int portNumber) {
            // Setting the spin editor's Value is what Port reads back, so a port set here is the
            // one used when the form is saved or tested.
            this.SmtpSettingDetailsControl.spinPort.Value = portNumber;
        }
        #endregion

        /// <summary>
        /// The label and caption properties are write-only and store nothing in the view, since
        /// each assignment goes straight to the details control.
        /// </summary>
        public string LabelGroupGeneral { set => this.SmtpSettingDetailsControl.LabelGroupGeneral = value; }
        public string LabelName { set => this.SmtpSettingDetailsControl.LabelName = value; }
        public string LabelAddress { set => this.SmtpSettingDetailsControl.LabelAddress = value; }
        public string LabelUserName { set => this.SmtpSettingDetailsControl.LabelUserName = value; }
        public string LabelPassword { set => this.SmtpSettingDetailsControl.LabelPassword = value; }
        public string LabelPort { set => this.SmtpSettingDetailsControl.LabelPort = value; }
        public string LabelSslActive { set => this.SmtpSettingDetailsControl.LabelSslActive = value; }
        public string LabelFromTestInputField { set => this.SmtpSettingDetailsControl.LabelFromAddressTestInputField = value; }
        public string LabelSendAddressTestInputField { set => this.SmtpSettingDetailsControl.LabelMailAddressTestInputField = value; }
        public string SendButtonCaption { set => this.SmtpSettingDetailsControl.SendButtonCaption = value; }
        public string CancelButtonCaption { set => this.SmtpSettingDetailsControl.CancelButtonCaption = value; }
        public string TestFormCaption { set => this.SmtpSettingDetailsControl.TestFormCaption = value; }
        public string TestMailBody { set => this.SmtpSettingDetailsControl.TestMailBody = value; }
        public string TestMailSubject { set => this.SmtpSettingDetailsControl.TestMailSubject = value; }
        public string TestFailureMsg { set => this.SmtpSettingDetailsControl.SendFailureMsg = value; }
        public string TestFailureDialogCaption { set => this.SmtpSettingDetailsControl.SendFailureDialogCaption = value; }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on explicit disposal, then lets the base
            // release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     This method is required for Windows Form Designer support. Do not change
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmtpSettingAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.SmtpSettingDetailsControl = new SmtpSettingDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnTest);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 224);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTest, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.SmtpSettingDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 204);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // SmtpSettingDetailsControl
            // 
            this.SmtpSettingDetailsControl.CancelButtonCaption = null;
            this.controlIdExtender.SetControlId(this.SmtpSettingDetailsControl, null);
            this.SmtpSettingDetailsControl.LabelFromAddressTestInputField = null;
            this.SmtpSettingDetailsControl.LabelMailAddressTestInputField = null;
            this.SmtpSettingDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.SmtpSettingDetailsControl.Name = "SmtpSettingDetailsControl";
            this.SmtpSettingDetailsControl.SendButtonCaption = null;
            this.SmtpSettingDetailsControl.SendFailureDialogCaption = null;
            this.SmtpSettingDetailsControl.SendFailureMsg = null;
            this.SmtpSettingDetailsControl.Size = new System.Drawing.Size(396, 200);
            this.SmtpSettingDetailsControl.TabIndex = 4;
            this.SmtpSettingDetailsControl.TestFormCaption = null;
            this.SmtpSettingDetailsControl.TestMailBody = null;
            this.SmtpSettingDetailsControl.TestMailSubject = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 204);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SmtpSettingDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 204);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            this.controlIdExtender.SetControlId(this.btnTest, null);
            this.btnTest.Location = new System.Drawing.Point(2, 2);
            this.btnTest.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(92, 24);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 6;
            this.btnTest.Text = "Test";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(96, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SmtpSettingAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "SmtpSettingAddView";
            this.Size = new System.Drawing.Size(400, 252);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
        public string ShowDesignerBarButtonText { private get; set; }
        #endregion
    }
}
