/*
 * Shows the usage limits of one access credential for a chosen access zone, in a DevExpress edit
 * view. A presenter reached through EventsHandler fills the read-only credential and controller
 * names, the zone lookup and the three limit combo boxes through the Fill methods. It then reads
 * the chosen zone and limits back through the properties. Changing the zone or pressing Refresh
 * hands control back to the presenter through OnAccessZoneChanged. The OK button stays hidden
 * until ShowOkButton is called, and only command code 2138 sets whether it is enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class AccessCredentialUsageLimitsEditView : EditView, IAccessCredentialUsageLimitsEditView
    {
        #region Constructor

        public AccessCredentialUsageLimitsEditView()
        {
            InitializeComponent();

            btnRefresh.SetSvgImage("refresh");

            // The OK button starts hidden and only ShowOkButton brings it back, so a view that is
            // never given that call offers Cancel alone.
            ButtonOkVisible = false;
        }

        /// <summary>
        /// This also fires when code assigns EditValue, as FillAccessZones does, so the presenter
        /// gets a zone change while the lookup is still being filled.
        /// </summary>
        private void LueAccessZoneEditValueChanged(object sender, EventArgs e)
        {
            OnAccessZoneChanged();
        }

        /// <summary>
        /// Sends the same notification without changing the zone, so the presenter can reload
        /// limits for the zone already selected.
        /// </summary>
        private void BtnRefreshClick(object sender, EventArgs e)
        {
            OnAccessZoneChanged();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Every other command code is ignored, so the OK button keeps its last enabled state when
        /// other commands change.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2138:
                    btnOK.Enabled = IsEnabled(commandState);
                    break;
            }
        }

        public override Color ReadOnlyFieldBackColor => SystemColors.Info;

        public override void ClearControls()
        {

        }

        /// <summary>
        /// All validation errors are shown against the zone lookup, whichever field caused them.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, lueAccessZone);
        }

        public override bool DoFullLoadBeforeFillData => true;

        #endregion Public Methods

        #region Protected Methods

        protected override bool CommitOnEnterKeyDown() => false;

        #endregion Protected Methods

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialUsageLimitsEditView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.txtController = new DevExpress.XtraEditors.TextEdit();
            this.lueAccessZone = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAccessCredential = new DevExpress.XtraEditors.TextEdit();
            this.cmbUsesRemaining = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbDaysRemaining = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbAbsenteeLimit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDaysRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUsesRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAbsenteeLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAccessController = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessCredential = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessCredential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsesRemaining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDaysRemaining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsenteeLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaysRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsesRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenteeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessCredential)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 273);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnRefresh);
            this.layoutControl1.Controls.Add(this.txtController);
            this.layoutControl1.Controls.Add(this.lueAccessZone);
            this.layoutControl1.Controls.Add(this.txtAccessCredential);
            this.layoutControl1.Controls.Add(this.cmbUsesRemaining);
            this.layoutControl1.Controls.Add(this.cmbDaysRemaining);
            this.layoutControl1.Controls.Add(this.cmbAbsenteeLimit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(450, 253);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnRefresh
            // 
            this.controlIdExtender.SetControlId(this.btnRefresh, null);
            this.btnRefresh.Location = new System.Drawing.Point(347, 227);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(79, 22);
            this.btnRefresh.StyleController = this.layoutControl1;
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
            // 
            // txtController
            // 
            this.controlIdExtender.SetControlId(this.txtController, null);
            this.txtController.Location = new System.Drawing.Point(123, 86);
            this.txtController.Name = "txtController";
            this.txtController.Properties.ReadOnly = true;
            this.txtController.Size = new System.Drawing.Size(301, 20);
            this.txtController.StyleController = this.layoutControl1;
            this.txtController.TabIndex = 11;
            // 
            // lueAccessZone
            // 
            this.controlIdExtender.SetControlId(this.lueAccessZone, null);
            this.lueAccessZone.Location = new System.Drawing.Point(123, 58);
            this.lueAccessZone.Name = "lueAccessZone";
            this.lueAccessZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessZone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueAccessZone.Properties.DisplayMember = "Name";
            this.lueAccessZone.Properties.NullText = "";
            this.lueAccessZone.Properties.ShowHeader = false;
            this.lueAccessZone.Properties.ValueMember = "ID";
            this.lueAccessZone.Size = new System.Drawing.Size(301, 20);
            this.lueAccessZone.StyleController = this.layoutControl1;
            this.lueAccessZone.TabIndex = 7;
            this.lueAccessZone.Tag = "AccessZone";
            this.lueAccessZone.EditValueChanged += new System.EventHandler(this.LueAccessZoneEditValueChanged);
            // 
            // txtAccessCredential
            // 
            this.controlIdExtender.SetControlId(this.txtAccessCredential, null);
            this.txtAccessCredential.EditValue = "";
            this.txtAccessCredential.Location = new System.Drawing.Point(123, 30);
            this.txtAccessCredential.Name = "txtAccessCredential";
            this.txtAccessCredential.Properties.NullText = "[EditValue is null]";
            this.txtAccessCredential.Properties.ReadOnly = true;
            this.txtAccessCredential.Size = new System.Drawing.Size(301, 20);
            this.txtAccessCredential.StyleController = this.layoutControl1;
            this.txtAccessCredential.TabIndex = 6;
            // 
            // cmbUsesRemaining
            // 
            this.controlIdExtender.SetControlId(this.cmbUsesRemaining, null);
            this.cmbUsesRemaining.Location = new System.Drawing.Point(114, 145);
            this.cmbUsesRemaining.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmbUsesRemaining.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmbUsesRemaining.Name = "cmbUsesRemaining";
            this.cmbUsesRemaining.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUsesRemaining.Properties.PopupSizeable = true;
            this.cmbUsesRemaining.Size = new System.Drawing.Size(100, 20);
            this.cmbUsesRemaining.StyleController = this.layoutControl1;
            this.cmbUsesRemaining.TabIndex = 8;
            // 
            // cmbDaysRemaining
            // 
            this.controlIdExtender.SetControlId(this.cmbDaysRemaining, null);
            this.cmbDaysRemaining.Location = new System.Drawing.Point(114, 173);
            this.cmbDaysRemaining.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmbDaysRemaining.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmbDaysRemaining.Name = "cmbDaysRemaining";
            this.cmbDaysRemaining.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDaysRemaining.Properties.PopupSizeable = true;
            this.cmbDaysRemaining.Size = new System.Drawing.Size(100, 20);
            this.cmbDaysRemaining.StyleController = this.layoutControl1;
            this.cmbDaysRemaining.TabIndex = 9;
            // 
            // cmbAbsenteeLimit
            // 
            this.controlIdExtender.SetControlId(this.cmbAbsenteeLimit, null);
            this.cmbAbsenteeLimit.Location = new System.Drawing.Point(114, 201);
            this.cmbAbsenteeLimit.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmbAbsenteeLimit.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmbAbsenteeLimit.Name = "cmbAbsenteeLimit";
            this.cmbAbsenteeLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAbsenteeLimit.Properties.PopupSizeable = true;
            this.cmbAbsenteeLimit.Size = new System.Drawing.Size(100, 20);
            this.cmbAbsenteeLimit.StyleController = this.layoutControl1;
            this.cmbAbsenteeLimit.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupLimits,
            this.groupGeneral});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 256);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupLimits
            // 
            this.groupLimits.CustomizationFormText = "groupLimits";
            this.groupLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDaysRemaining,
            this.itemUsesRemaining,
            this.itemAbsenteeLimit,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.groupLimits.Location = new System.Drawing.Point(0, 115);
            this.groupLimits.Name = "groupLimits";
            this.groupLimits.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            this.groupLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupLimits.Size = new System.Drawing.Size(433, 141);
            // 
            // itemDaysRemaining
            // 
            this.itemDaysRemaining.Control = this.cmbDaysRemaining;
            this.itemDaysRemaining.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDaysRemaining.CustomizationFormText = "itemDaysRemaining";
            this.itemDaysRemaining.Location = new System.Drawing.Point(0, 28);
            this.itemDaysRemaining.Name = "itemDaysRemaining";
            this.itemDaysRemaining.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDaysRemaining.Size = new System.Drawing.Size(423, 28);
            this.itemDaysRemaining.TextSize = new System.Drawing.Size(93, 13);
            // 
            // itemUsesRemaining
            // 
            this.itemUsesRemaining.Control = this.cmbUsesRemaining;
            this.itemUsesRemaining.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemUsesRemaining.CustomizationFormText = "itemUsesRemaining";
            this.itemUsesRemaining.Location = new System.Drawing.Point(0, 0);
            this.itemUsesRemaining.Name = "itemUsesRemaining";
            this.itemUsesRemaining.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUsesRemaining.Size = new System.Drawing.Size(423, 28);
            this.itemUsesRemaining.TextSize = new System.Drawing.Size(93, 13);
            // 
            // itemAbsenteeLimit
            // 
            this.itemAbsenteeLimit.Control = this.cmbAbsenteeLimit;
            this.itemAbsenteeLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAbsenteeLimit.CustomizationFormText = "itemAbsenteeLimit";
            this.itemAbsenteeLimit.Location = new System.Drawing.Point(0, 56);
            this.itemAbsenteeLimit.Name = "itemAbsenteeLimit";
            this.itemAbsenteeLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAbsenteeLimit.Size = new System.Drawing.Size(423, 28);
            this.itemAbsenteeLimit.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnRefresh;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(340, 84);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(340, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccessController,
            this.itemAccessZone,
            this.itemAccessCredential});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(433, 115);
            // 
            // itemAccessController
            // 
            this.itemAccessController.Control = this.txtController;
            this.itemAccessController.CustomizationFormText = "itemAccessController";
            this.itemAccessController.Location = new System.Drawing.Point(0, 56);
            this.itemAccessController.Name = "itemAccessController";
            this.itemAccessController.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessController.Size = new System.Drawing.Size(423, 28);
            this.itemAccessController.TextSize = new System.Drawing.Size(102, 13);
            // 
            // itemAccessZone
            // 
            this.itemAccessZone.Control = this.lueAccessZone;
            this.itemAccessZone.CustomizationFormText = "itemAccessZone";
            this.itemAccessZone.Location = new System.Drawing.Point(0, 28);
            this.itemAccessZone.Name = "itemAccessZone";
            this.itemAccessZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessZone.Size = new System.Drawing.Size(423, 28);
            this.itemAccessZone.TextSize = new System.Drawing.Size(102, 13);
            // 
            // itemAccessCredential
            // 
            this.itemAccessCredential.Control = this.txtAccessCredential;
            this.itemAccessCredential.CustomizationFormText = "itemAccessCredential";
            this.itemAccessCredential.Location = new System.Drawing.Point(0, 0);
            this.itemAccessCredential.Name = "itemAccessCredential";
            this.itemAccessCredential.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessCredential.Size = new System.Drawing.Size(423, 28);
            this.itemAccessCredential.TextSize = new System.Drawing.Size(102, 13);
            // 
            // AccessCredentialUsageLimitsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessCredentialUsageLimitsEditView";
            this.ParentHeight = 301;
            this.ParentWidth = 450;
            this.Size = new System.Drawing.Size(450, 301);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessCredential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsesRemaining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDaysRemaining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsenteeLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaysRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsesRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenteeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessCredential)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lueAccessZone;
        private DevExpress.XtraEditors.TextEdit txtAccessCredential;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessCredential;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessZone;
        private DevExpress.XtraLayout.LayoutControlGroup groupLimits;
        private DevExpress.XtraLayout.LayoutControlItem itemDaysRemaining;
        private DevExpress.XtraLayout.LayoutControlItem itemUsesRemaining;
        private DevExpress.XtraLayout.LayoutControlItem itemAbsenteeLimit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbUsesRemaining;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDaysRemaining;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAbsenteeLimit;
        private DevExpress.XtraEditors.TextEdit txtController;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessController;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion
        
        #region IAccessCredentialUsageLimitsEditView implementation

        /// <summary>
        /// Hides the base property with a typed view of the same handler. Casting null gives null,
        /// which the null checks below rely on. A handler of any other type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public new IAccessCredentialUsageLimitsEditViewEvents EventsHandler
        {
            get { return (IAccessCredentialUsageLimitsEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillCredentialName(string credentialName)
        {
            txtAccessCredential.Text = credentialName;
        }

        /// <summary>
        /// The lookup binds to a new list made by ToList. If the list is empty, EditValue is not
        /// touched and the lookup shows its NullText. Example: zones with IDs 5 and 9 select 5,
        /// which raises EditValueChanged and so OnAccessZoneChanged.
        /// </summary>
        public void FillAccessZones(IList<AccessZone> zones)
        {
            lueAccessZone.Properties.DataSource = zones.ToList();

            if (zones.Any())
                lueAccessZone.EditValue = zones.First().ID;
        }

        /// <summary>
        /// Items are appended and never cleared, so a second call adds every entry again. Example:
        /// values 10, 127 and 200 give the uses and absentee combos three items each. The days
        /// combo gets only 10 and 127, with 127 labelled by CommonLocalization.NoLimitText. Values
        /// above 127 never reach the days combo.
        /// </summary>
        public void FillLimitAvailableValues(IList<ParameterValue> values)
        {
            values.ForEach(value =>
            {
                cmbUsesRemaining.Properties.Items.Add(new ImageComboBoxItem(value.Name, value.Value, -1));
                cmbAbsenteeLimit.Properties.Items.Add(new ImageComboBoxItem(value.Name, value.Value, -1));
                if (value.Value < 127)
                    cmbDaysRemaining.Properties.Items.Add(new ImageComboBoxItem(value.Name, value.Value, -1));
                else if (value.Value == 127)
                    cmbDaysRemaining.Properties.Items.Add(new ImageComboBoxItem(CommonLocalization.NoLimitText, value.Value, -1));
            });
        }

        /// <summary>
        /// Passing null clears a combo so it shows the text set through ComboBoxLimitNoneDataText.
        /// </summary>
        public void FillCurrentLimits(int? usesRemaining, int? daysRemaining, int? absenteeLimit)
        {
            cmbUsesRemaining.EditValue = usesRemaining;
            cmbDaysRemaining.EditValue = daysRemaining;
            cmbAbsenteeLimit.EditValue = absenteeLimit;
        }

        public void FillControllerName(string controllerName)
        {
            txtController.Text = controllerName;
        }

        /// <summary>
        /// The zone is read with AsNullableIntValue, while the three limits below use AsIntValue.
        /// </summary>
        public int? SelectedAccessZoneId
        {
            get { return lueAccessZone.EditValue.AsNullableIntValue(); }
        }

        public int? UsesRemaining
        {
            get { return cmbUsesRemaining.EditValue.AsIntValue(); }
        }

        public int? DaysRemaining
        {
            get { return cmbDaysRemaining.EditValue.AsIntValue(); }
        }

        public int? AbsenteeLimit
        {
            get { return cmbAbsenteeLimit.EditValue.AsIntValue(); }
        }

        /// <summary>
        /// Does nothing when no handler is attached, so it is safe to call before the presenter is
        /// wired.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler == null)
                return;
            EventsHandler.OnTestCommand();
        }

        public void OnAccessZoneChanged()
        {
            if (EventsHandler == null)
                return;
            EventsHandler.OnAccessZoneChanged();
        }

        #endregion IAccessCredentialUsageLimitsEditView implementation

        #region IAccessCredentialUsageLimitsEditViewLocalizableElements implementation

        public string LabelAccessCredential { set { itemAccessCredential.Text = value; } }
        
        public string LabelAccessZone { set { itemAccessZone.Text = value; } }

        public string LabelAccessController { set { itemAccessController.Text = value; } }

        public string LabelUsesRemaining { set { itemUsesRemaining.Text = value; } }

        public string LabelDaysRemaining {set{ itemDaysRemaining.Text = value; }}

        public string LabelAbsenteeTime { set { itemAbsenteeLimit.Text = value; } }

        public string GroupGeneralText { set { groupGeneral.Text = value; } }

        public string GroupLimitsText { set { groupLimits.Text = value; } }

        public string ButtonRefreshText {set{ btnRefresh.Text = value; } }

        /// <summary>
        /// This text is shown whenever the lookup has no value, for example after FillAccessZones
        /// got an empty list.
        /// </summary>
        public string ComboBoxAccessZoneNoneText { set { lueAccessZone.Properties.NullText = value; } }

        /// <summary>
        /// The same text is used for all three limit combos.
        /// </summary>
        public string ComboBoxLimitNoneDataText
        {
            set
            {
                cmbUsesRemaining.Properties.NullText = value;
                cmbDaysRemaining.Properties.NullText = value;
                cmbAbsenteeLimit.Properties.NullText = value;
            }
        }

        #endregion IAccessCredentialUsageLimitsEditViewLocalizableElements implementation

        #region IAccessCredentialUsageLimitsEditView

        /// <summary>
        /// Removing the dropdown buttons also hides the arrows, and ReadOnly blocks typing. The
        /// zone lookup and Refresh stay usable, so other zones can still be viewed.
        /// </summary>
        public void SetToReadOnly()
        {
            cmbUsesRemaining.Properties.Buttons.Clear();
            cmbDaysRemaining.Properties.Buttons.Clear();
            cmbAbsenteeLimit.Properties.Buttons.Clear();

            cmbUsesRemaining.Properties.ReadOnly = true;
            cmbDaysRemaining.Properties.ReadOnly = true;
            cmbAbsenteeLimit.Properties.ReadOnly = true;
        }

        public void ShowOkButton()
        {
            ButtonOkVisible = true;
        }

        #endregion
    }
}
