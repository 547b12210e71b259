/*
 * Provides the dialog for adding an SMS gate. It hosts a SmsGateDetailsControl and passes the
 * gate's fields, validation errors and localized texts through to it. The provider combo, the Test
 * button and the OAuth toggle are relayed to the EventsHandler. On Load it records the dialog
 * height and the current parameters editor's height. Whenever SetProviderEditControl swaps the
 * editor, it uses those values to resize and recenter the dialog, so Load must run before any
 * resize.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SmsGateAddView : AddView, ISmsGateAddView
    {
        #region private Fields

        /// <summary>
        /// Dialog height (ParentHeight) recorded on Load; it stays zero until Load runs and is the
        /// baseline for every later resize.
        /// </summary>
        private int _initialHeight;
        /// <summary>
        /// Height of the parameters editor shown at Load;
        /// MatchDialogSizeToCurrentSmsGateParametersEdit subtracts it before adding the new
        /// editor's height.
        /// </summary>
        private int _initialPanelActionParametersHeigh;

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SmsGateDetailsControl SmsGateDetailsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsGateAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.SmsGateDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.SmsGateDetailsControl();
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
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(221, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(311, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnTest);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 388);
            this.layoutControlBase.Size = new System.Drawing.Size(399, 28);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(399, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.SmsGateDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(399, 368);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // SmsGateDetailsControl
            // 
            this.SmsGateDetailsControl.ButtonTestFormCancelText = null;
            this.SmsGateDetailsControl.ButtonTestFormOkText = null;
            this.controlIdExtender.SetControlId(this.SmsGateDetailsControl, null);
            this.SmsGateDetailsControl.FormTestFormText = null;
            this.SmsGateDetailsControl.LabelPhoneNumber = null;
            this.SmsGateDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.SmsGateDetailsControl.Name = "SmsGateDetailsControl";
            this.SmsGateDetailsControl.Size = new System.Drawing.Size(395, 364);
            this.SmsGateDetailsControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(399, 368);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SmsGateDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(399, 368);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            this.controlIdExtender.SetControlId(this.btnTest, null);
            this.btnTest.Location = new System.Drawing.Point(2, 2);
            this.btnTest.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(99, 24);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "Test";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(103, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SmsGateAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "SmsGateAddView";
            this.ParentHeight = 416;
            this.ParentWidth = 399;
            this.Size = new System.Drawing.Size(399, 416);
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

        #endregion

        public string ShowDesignerBarButtonText { private get; set; }

        /// <summary>
        /// InitializeComponent must run first because every handler below attaches to controls it
        /// creates.
        /// </summary>
        public SmsGateAddView()
        {
            InitializeComponent();

            Load += SmsGateAddViewLoad;
            SmsGateDetailsControl.CmbProvider.EditValueChanged += CmbProviderEditValueChanged;
            btnTest.Click += BtnTestClick;
            SmsGateDetailsControl.HideFieldId();
            SmsGateDetailsControl.UseSystemPasswordCharForToken(false);
            SmsGateDetailsControl.CheckOAuthCheckedChangedEvent += CheckOAuthCheckedChanged;
        }

        /// <summary>
        /// Toggling OAuth changes which fields apply, so any error marks already shown are cleared.
        /// </summary>
        private void CheckOAuthCheckedChanged(object sender, EventArgs e)
        {
            ClearErrors();
        }

        /// <summary>
        /// Reads the current editor's Height, so the details control is expected to have an editor
        /// in place when Load fires.
        /// </summary>
        private void SmsGateAddViewLoad(object sender, EventArgs e)
        {
            _initialHeight = ParentHeight;
            _initialPanelActionParametersHeigh = SmsGateDetailsControl.CurrentParametersEditControl.Height;
        }

        /// <summary>
        /// The Test button goes to OnSendSmsTestCommand, not OnTestCommand.
        /// </summary>
        private void BtnTestClick(object sender, EventArgs e)
        {
            OnSendSmsTestCommand();
        }

        private void CmbProviderEditValueChanged(object sender, EventArgs e)
        {
            OnProviderChanged();
        }

        /// <summary>
        /// Commands with CommandCode 1 stop here and never reach the base, so their state is never
        /// changed by this view; all other commands go to the base as usual.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == 1)
                return;

            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            SmsGateDetailsControl.ClearControls();
        }

        /// <summary>
        /// Picks the controls that can carry error marks from the editor type now shown, with the
        /// name field first. If the editor is neither type, controls stays null and is passed to
        /// ShowErrors as null.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            Control[] controls = null;

            switch (SmsGateDetailsControl.CurrentParametersEditControl)
            {
                case SmsApiGateParametersEditControl apiEditControl:
                    controls = new Control[]
                    {
                        SmsGateDetailsControl.txtName,
                        apiEditControl.txtLogin,
                        apiEditControl.txtTokenPassword,
                        apiEditControl.txtServerAddress,
                        apiEditControl.txtSenderName
                    };
                    break;

                case SmsRci6ParametersEditControl rci6EditedControl:
                    controls = new Control[]
                    {
                        SmsGateDetailsControl.txtName,
                        rci6EditedControl.txtIpAddress,
                        rci6EditedControl.txtPort
                    };
                    break;
            }

            ShowErrors(validationResult, controls);
        }

        /// <summary>
        /// Hides the base property and casts its value. A handler of another type throws
        /// InvalidCastException on read, while a null handler reads as null.
        /// </summary>
        public new ISmsGateAddViewEvents EventsHandler
        {
            get { return (ISmsGateAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(SmsGate smsGate)
        {
            SmsGateDetailsControl.FillControls(smsGate);
        }

        public void FillSmsGateProviders(IList<ListItem> providers)
        {
            SmsGateDetailsControl.FillSmsGateProviders(providers);
        }

        /// <summary>
        /// The order matters: the editor is swapped before it is measured, and the dialog is
        /// resized before it is centered. With no BaseControlContainer, centering is skipped.
        /// </summary>
        public void SetProviderEditControl(byte provider)
        {
            SmsGateDetailsControl.SetProviderEditControl(provider);
            MatchDialogSizeToCurrentSmsGateParametersEdit();
            BaseControlContainer?.CenterToParent();
        }

        /// <summary>
        /// Sets ParentHeight to the load-time dialog height minus the load-time editor height, plus
        /// the new editor's preferred height and a fixed gap per editor type. For example, with 416
        /// and 200 recorded, an API editor preferring 150 gives 416 - 200 + 150 + 85 = 451, and an
        /// Rci6 editor preferring 60 gives 416 - 200 + 60 + 10 = 286. An editor of another type
        /// leaves size empty and the gap at 0, giving 216.
        /// </summary>
        public void MatchDialogSizeToCurrentSmsGateParametersEdit()
        {
            int newHeight = _initialPanelActionParametersHeigh;

            // With no editor, ParentHeight becomes the recorded editor height alone, not the
            // dialog height.
            if (SmsGateDetailsControl.CurrentParametersEditControl == null)
            {
                ParentHeight = newHeight;
                return;
            }
            System.Drawing.Size size = System.Drawing.Size.Empty;
            int countVeticalWhiteSpace = 0;

            switch (SmsGateDetailsControl.CurrentParametersEditControl)
            {
                case SmsApiGateParametersEditControl apiEditedControl:
                    countVeticalWhiteSpace = 85;
                    size = apiEditedControl.PreferredSize;
                    break;
                case SmsRci6ParametersEditControl rci6EditedControl:
                    countVeticalWhiteSpace = 10;
                    size = rci6EditedControl.PreferredSize;
                    break;
            }

            newHeight = _initialHeight - _initialPanelActionParametersHeigh + size.Height + countVeticalWhiteSpace;
            ParentHeight = newHeight;
        }

        /// <summary>
        /// These getters read the details control on every access; nothing is cached in this view.
        /// </summary>
        public string ObjectName
        {
            get { return SmsGateDetailsControl.ObjectName; }
        }

        public byte Provider
        {
            get { return SmsGateDetailsControl.Provider; }
        }

        public string Description
        {
            get { return SmsGateDetailsControl.Description; }
        }

        public string LastTestPhoneNumber
        {
            get { return SmsGateDetailsControl.LastPhoneNumber; }
        }

        /// <summary>
        /// Each read calls GetParameters again on the details control.
        /// </summary>
        public IList<SmsGateParameter> GateParameters
        {
            get { return SmsGateDetailsControl.GetParameters(); }
        }

        /// <summary>
        /// Returns whatever the details control's test dialog returns; this view adds no handling
        /// of its own.
        /// </summary>
        public bool ShowSendTestSmsDialog()
        {
            return SmsGateDetailsControl.ShowSendTestSmsDialog();
        }

        /// <summary>
        /// Each On* method forwards to the EventsHandler, and with no handler set the call does
        /// nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnProviderChanged()
        {
            EventsHandler?.OnProviderChanged();
        }

        public void OnSendSmsTestCommand()
        {
            EventsHandler?.OnSendSmsTestCommand();
        }

        #region ISmsGateAddViewLocalizableElements

        /// <summary>
        /// Localized texts are write-only and go straight to the details control, so setting them
        /// before the dialog is shown is enough.
        /// </summary>
        public string LabelGroupGeneral
        {
            set { SmsGateDetailsControl.LabelGroupGeneral = value; }
        }

        public string LabelGroupParameters
        {
            set { SmsGateDetailsControl.LabelGroupParameters = value; }
        }

        public string LabelName
        {
            set { SmsGateDetailsControl.LabelName = value; }
        }

        public string LabelProvider
        {
            set { SmsGateDetailsControl.LabelProvider = value; }
        }

        public string LabelDescription
        {
            set { SmsGateDetailsControl.LabelDescription = value; }
        }

        public string LabelServerAddress
        {
            set { SmsGateDetailsControl.LabelServerAddress = value; }
        }

        public string LabelLogin
        {
            set { SmsGateDetailsControl.LabelLogin = value; }
        }

        public string Label0Auth
        {
            set { SmsGateDetailsControl.Label0Auth = value; }
        }

        public string LabelToken
        {
            set { SmsGateDetailsControl.LabelToken = value; }
        }

        public string LabelPassword
        {
            set { SmsGateDetailsControl.LabelPassword = value; }
        }

        public string LabelSenderName
        {
            set { SmsGateDetailsControl.LabelSenderName = value; }
        }

        public string LabelHyperlink
        {
            set { SmsGateDetailsControl.LabelHyperlink = value; }
        }

        public string LabelIpAddress
        {
            set { SmsGateDetailsControl.LabelIpAddress = value; }
        }

        public string LabelPort
        {
            set { SmsGateDetailsControl.LabelPort = value; }
        }

        public string FormTestFormText
        {
            set { SmsGateDetailsControl.FormTestFormText = value; }
        }

        public string ButtonTestFormCancelText
        {
            set { SmsGateDetailsControl.ButtonTestFormCancelText = value; }
        }

        public string ButtonTestFormOkText
        {
            set { SmsGateDetailsControl.ButtonTestFormOkText = value; }
        }

        public string LabelPhoneNumber
        {
            set { SmsGateDetailsControl.LabelPhoneNumber = value; }
        }

        public string Button0AuthToolTipText
        {
            set { SmsGateDetailsControl.Button0AuthToolTipText = value; }
        }

        public string ButtonSenderNameToolTipText
        {
            set { SmsGateDetailsControl.ButtonSenderNameToolTipText = value; }
        }

        #endregion
    }
}
