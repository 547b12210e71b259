/*
 * Edit dialog for one SMS gate: it wraps a details control and passes its values, localized labels
 * and user actions to a presenter through EventsHandler. Provider combo changes and Test button
 * clicks are raised to the presenter, which can call SetProviderEditControl back; that swaps the
 * parameters sub-control, resizes the host and recenters it. The resize uses two heights recorded
 * on Load, so Load must have run first, otherwise both baselines are still 0. Validation errors
 * are shown on the controls of whichever parameters editor is current.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Common.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SmsGateEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, ISmsGateEditView
    {
        /// <summary>
        /// Host height captured on Load; MatchDialogSizeToCurrentSmsGateParametersEdit uses it as
        /// the baseline for every later resize.
        /// </summary>
        int _initialHeight;
        /// <summary>
        /// Height of the parameters editor at Load time; it is subtracted so that only the height
        /// difference of a newly chosen editor changes the dialog.
        /// </summary>
        int _initialPanelActionParametersHeigh;

        public SmsGateEditView()
        {
            InitializeComponent();
            // The Load handler records the baseline heights; the other subscriptions route control
            // events to the presenter callbacks below.
            Load += SmsGateAddViewLoad;
            SmsGateDetailsControl.CmbProvider.EditValueChanged += CmbProviderEditValueChanged;
            btnTest.Click += BtnTestClick;
            // Token input is masked from construction onward.
            SmsGateDetailsControl.UseSystemPasswordCharForToken(true);
            SmsGateDetailsControl.CheckOAuthCheckedChangedEvent += CheckOAuthCheckedChanged;
        }

        private void CheckOAuthCheckedChanged(object sender, EventArgs e)
        {
            // Any error marks already on the form are cleared each time the OAuth check box
            // changes.
            ClearErrors();
        }

        private void SmsGateAddViewLoad(object sender, EventArgs e)
        {
            // Both values are read only once, so later swaps of the parameters editor are always
            // measured against the layout that was current at Load.
            _initialHeight = ParentHeight;
            _initialPanelActionParametersHeigh = SmsGateDetailsControl.CurrentParametersEditControl.Height;
        }

        private void BtnTestClick(object sender, EventArgs e)
        {
            OnSendSmsTestCommand();
        }

        private void CmbProviderEditValueChanged(object sender, EventArgs e)
        {
            OnProviderChanged();
        }

        #region ICommandSource

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // View is swallowed here, so the base class never receives its state; Save and all
            // other codes go to the base first.
            switch (command.CommandCode)
            {
                case CommandCode.View:
                    break;
                case CommandCode.Save:
                    base.SetCommandState(command, commandState);
                    // After the base handles Save, the ID box is enabled but read-only and the
                    // provider combo is locked, so an existing gate keeps its ID and provider in
                    // this dialog.
                    SmsGateDetailsControl.txtID.Enabled = true;
                    SmsGateDetailsControl.txtID.Properties.ReadOnly = true;
                    SmsGateDetailsControl.CmbProvider.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        #endregion

        public override void ClearControls()
        {
            SmsGateDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            Control[] controls = null;

            // The control list depends on the runtime type of the current parameters editor; if it
            // is neither type or is null, controls stays null and ShowErrors receives null.
            switch (SmsGateDetailsControl.CurrentParametersEditControl)
            {
                case var edit when edit is SmsApiGateParametersEditControl smsApiEdit:
                    controls = new Control[] 
                    {
                        SmsGateDetailsControl.txtName, 
                        smsApiEdit.txtLogin, 
                        smsApiEdit.txtTokenPassword,
                        smsApiEdit.txtServerAddress,
                        smsApiEdit.txtSenderName 
                    };
                    break;
                    
                case var edit when edit is SmsRci6ParametersEditControl smsRci6Edit:
                    controls = new Control[] 
                    { 
                        SmsGateDetailsControl.txtName, 
                        smsRci6Edit.txtIpAddress, 
                        smsRci6Edit.txtPort 
                    };
                    break;
            }

            ShowErrors(validationResult, controls);
        }

        #region ISmsGateEditView Members

        /// <summary>
        /// Hides the base property with a typed view; the getter's explicit cast throws
        /// InvalidCastException if the base holds a handler of another type, and null passes
        /// through.
        /// </summary>
        public new ISmsGateEditViewEvents EventsHandler
        {
            get { return (ISmsGateEditViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetEditValues(SmsGate smsGate)
        {
            // Values are filled before the edit-mode customization is applied.
            SmsGateDetailsControl.FillControls(smsGate);
            SmsGateDetailsControl.CustomizeToEditView();
        }
        
        public void FillSmsGateProviders(IList<ListItem> providers)
        {
            SmsGateDetailsControl.FillSmsGateProviders(providers);

        }
        public void SetProviderEditControl(byte provider)
        {
            // Order matters: the new editor must be in place before its PreferredSize is measured,
            // and centering uses the resulting size; ?. skips centering when there is no
            // container.
            SmsGateDetailsControl.SetProviderEditControl(provider);
            MatchDialogSizeToCurrentSmsGateParametersEdit();
            BaseControlContainer?.CenterToParent();
        }

        public void MatchDialogSizeToCurrentSmsGateParametersEdit()
        {
            int panelHeight = 0;
            int parametersControlHeight = 0;
            var newHeight = _initialPanelActionParametersHeigh;
            // With no parameters editor the host height becomes the recorded editor height itself,
            // not the dialog height.
            if (SmsGateDetailsControl.CurrentParametersEditControl == null)
            {
                ParentHeight = newHeight;
                return;
            }
            switch (SmsGateDetailsControl.CurrentParametersEditControl)
            {
                case var edit when edit is SmsApiGateParametersEditControl smsApiEdit:
                    panelHeight = 85;
                    parametersControlHeight = smsApiEdit.PreferredSize.Height;
                    break;
                    
                case var edit when edit is SmsRci6ParametersEditControl smsRci6Edit:
                    panelHeight = 10;
                    parametersControlHeight = smsRci6Edit.PreferredSize.Height;
                    break;
            }

            // Example: with _initialHeight 420, an initial editor height 200 and an SmsApi editor
            // preferring 250, the result is 420 - 200 + 250 + 85 = 555; an Rci6 editor preferring
            // 100 gives 420 - 200 + 100 + 10 = 330.
            newHeight = _initialHeight
                        - _initialPanelActionParametersHeigh
                        + parametersControlHeight
                        + panelHeight;

            ParentHeight = newHeight;
        }

        public string ObjectName => SmsGateDetailsControl.ObjectName;
        public byte Provider => SmsGateDetailsControl.Provider;
        public string Description => SmsGateDetailsControl.Description;
        public string LastTestPhoneNumber => SmsGateDetailsControl.LastPhoneNumber;
        /// <summary>
        /// GetParameters is called on every read, so each access builds its result from the current
        /// control state.
        /// </summary>
        public IList<SmsGateParameter> GateParameters => SmsGateDetailsControl.GetParameters();

        /// <summary>
        /// Returns the details control's dialog result unchanged.
        /// </summary>
        public bool ShowSendTestSmsDialog() => SmsGateDetailsControl.ShowSendTestSmsDialog();

        public void OnTestCommand()
        {
            // Each On... method forwards to the presenter; ?. makes it a no-op while no handler is
            // set.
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

        #endregion

        #region ISmsGateEditViewLoacalizableElements Members

        /// <summary>
        /// Write-only localization setters that pass each string straight to the details control.
        /// </summary>
        public string LabelGroupGeneral { set => SmsGateDetailsControl.LabelGroupGeneral = value; }
        public string LabelGroupParameters { set => SmsGateDetailsControl.LabelGroupParameters = value; }
        public string LabelName { set => SmsGateDetailsControl.LabelName = value; }
        public string LabelProvider { set => SmsGateDetailsControl.LabelProvider = value; }
        public string LabelDescription { set => SmsGateDetailsControl.LabelDescription = value; }
        public string LabelServerAddress { set => SmsGateDetailsControl.LabelServerAddress = value; }
        public string LabelLogin { set => SmsGateDetailsControl.LabelLogin = value; }
        public string Label0Auth { set => SmsGateDetailsControl.Label0Auth = value; }
        public string LabelToken { set => SmsGateDetailsControl.LabelToken = value; }
        public string LabelPassword { set => SmsGateDetailsControl.LabelPassword = value; }
        public string LabelSenderName { set => SmsGateDetailsControl.LabelSenderName = value; }
        public string LabelHyperlink { set => SmsGateDetailsControl.LabelHyperlink = value; }
        public string LabelIpAddress { set => SmsGateDetailsControl.LabelIpAddress = value; }
        public string LabelPort { set => SmsGateDetailsControl.LabelPort = value; }
        public string FormTestFormText { set => SmsGateDetailsControl.FormTestFormText = value; }
        public string ButtonTestFormCancelText { set => SmsGateDetailsControl.ButtonTestFormCancelText = value; }
        public string ButtonTestFormOkText { set => SmsGateDetailsControl.ButtonTestFormOkText = value; }
        public string LabelPhoneNumber { set => SmsGateDetailsControl.LabelPhoneNumber = value; }
        public string Button0AuthToolTipText { set => SmsGateDetailsControl.Button0AuthToolTipText = value; }
        public string ButtonSenderNameToolTipText { set => SmsGateDetailsControl.ButtonSenderNameToolTipText = value; }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Fields created in InitializeComponent; SmsGateDetailsControl holds all gate inputs and
        /// btnTest sits in the base button bar.
        /// </summary>
        SmsGateDetailsControl SmsGateDetailsControl;
        DevExpress.XtraLayout.LayoutControl layoutControl2;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton btnTest;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed here only on an
            // explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsGateEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.SmsGateDetailsControl = new SmsGateDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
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
            this.controlIdExtender.SetControlId(this.btnOK, "DialogButtonSave");
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "DialogButtonCancel");
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, "gridControlSmsGateSetting");
            this.layoutControlBase.Controls.Add(this.btnTest);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 392);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTest, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(400, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(220, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(220, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(310, 0);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, "access");
            this.layoutControl2.Controls.Add(this.SmsGateDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 372);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // SmsGateDetailsControl
            // 
            this.SmsGateDetailsControl.ButtonTestFormCancelText = null;
            this.SmsGateDetailsControl.ButtonTestFormOkText = null;
            this.controlIdExtender.SetControlId(this.SmsGateDetailsControl, "SmsGateDetailsControl");
            this.SmsGateDetailsControl.FormTestFormText = null;
            this.SmsGateDetailsControl.LabelPhoneNumber = null;
            this.SmsGateDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.SmsGateDetailsControl.Name = "SmsGateDetailsControl";
            this.SmsGateDetailsControl.Size = new System.Drawing.Size(379, 400);
            this.SmsGateDetailsControl.TabIndex = 4;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(383, 404);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SmsGateDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(383, 404);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            this.controlIdExtender.SetControlId(this.btnTest, "DialogButtonTest");
            this.btnTest.Location = new System.Drawing.Point(2, 2);
            this.btnTest.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(100, 24);
            this.btnTest.StyleController = this.layoutControlBase;
            this.btnTest.TabIndex = 7;
            this.btnTest.Text = "Test";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTest;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(104, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SmsGateEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "SmsGateEditView";
            this.ParentHeight = 420;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 420);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
