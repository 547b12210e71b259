namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class ControlCommandAddView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.ControlCommandAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinFunctionLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkMultifunctionControlCommand = new DevExpress.XtraEditors.CheckEdit();
            this.lueActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkRegisterEventOnUsed = new DevExpress.XtraEditors.CheckEdit();
            this.lueUsedEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMultifunctionControlCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRegisterEventOnUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUsedEvent = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionControlCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsedEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionControlCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 347);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.spinFunctionLimit);
            this.layoutControl2.Controls.Add(this.checkMultifunctionControlCommand);
            this.layoutControl2.Controls.Add(this.lueActivitySchedule);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnUsed);
            this.layoutControl2.Controls.Add(this.lueUsedEvent);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1029, 110, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 327);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spinFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.spinFunctionLimit, "FunctionLimit");
            this.spinFunctionLimit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Enabled = false;
            this.spinFunctionLimit.Location = new System.Drawing.Point(173, 202);
            this.spinFunctionLimit.Name = "spinFunctionLimit";
            this.spinFunctionLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.spinFunctionLimit.Properties.IsFloatValue = false;
            this.spinFunctionLimit.Properties.Mask.EditMask = "\\d+";
            this.spinFunctionLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinFunctionLimit.Properties.MaxLength = 4;
            this.spinFunctionLimit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinFunctionLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Size = new System.Drawing.Size(270, 20);
            this.spinFunctionLimit.StyleController = this.layoutControl2;
            this.spinFunctionLimit.TabIndex = 28;
            this.spinFunctionLimit.Tag = "FunctionLimit";
            // 
            // checkMultifunctionControlCommand
            // 
            this.checkMultifunctionControlCommand.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionControlCommand, null);
            this.checkMultifunctionControlCommand.Location = new System.Drawing.Point(173, 175);
            this.checkMultifunctionControlCommand.Name = "checkMultifunctionControlCommand";
            this.checkMultifunctionControlCommand.Properties.Caption = "";
            this.checkMultifunctionControlCommand.Size = new System.Drawing.Size(19, 19);
            this.checkMultifunctionControlCommand.StyleController = this.layoutControl2;
            this.checkMultifunctionControlCommand.TabIndex = 27;
            this.checkMultifunctionControlCommand.CheckedChanged += new System.EventHandler(this.CheckMultifunctionControlCommandCheckedChanged);
            // 
            // lueActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.lueActivitySchedule, null);
            this.lueActivitySchedule.Location = new System.Drawing.Point(173, 147);
            this.lueActivitySchedule.Name = "lueActivitySchedule";
            this.lueActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.lueActivitySchedule.Properties.ValueMember = "ID";
            this.lueActivitySchedule.Size = new System.Drawing.Size(270, 20);
            this.lueActivitySchedule.StyleController = this.layoutControl2;
            this.lueActivitySchedule.TabIndex = 25;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(173, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(173, 53);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(270, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // checkRegisterEventOnUsed
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnUsed, null);
            this.checkRegisterEventOnUsed.Location = new System.Drawing.Point(136, 254);
            this.checkRegisterEventOnUsed.Name = "checkRegisterEventOnUsed";
            this.checkRegisterEventOnUsed.Properties.Caption = "";
            this.checkRegisterEventOnUsed.Size = new System.Drawing.Size(307, 19);
            this.checkRegisterEventOnUsed.StyleController = this.layoutControl2;
            this.checkRegisterEventOnUsed.TabIndex = 6;
            this.checkRegisterEventOnUsed.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnUsedCheckedChanged);
            // 
            // lueUsedEvent
            // 
            this.controlIdExtender.SetControlId(this.lueUsedEvent, null);
            this.lueUsedEvent.Enabled = false;
            this.lueUsedEvent.Location = new System.Drawing.Point(7, 297);
            this.lueUsedEvent.Name = "lueUsedEvent";
            this.lueUsedEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueUsedEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueUsedEvent.Properties.DisplayMember = "CodeAndName";
            this.lueUsedEvent.Properties.ShowFooter = false;
            this.lueUsedEvent.Properties.ValueMember = "Code";
            this.lueUsedEvent.Size = new System.Drawing.Size(436, 20);
            this.lueUsedEvent.StyleController = this.layoutControl2;
            this.lueUsedEvent.TabIndex = 54;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdditionalSettings,
            this.groupEventLog});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 327);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription,
            this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(450, 122);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(184, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(444, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(444, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(163, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemActivitySchedule,
            this.itemMultifunctionControlCommand,
            this.itemFunctionLimit});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 122);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(450, 107);
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.lueActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(444, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemMultifunctionControlCommand
            // 
            this.itemMultifunctionControlCommand.Control = this.checkMultifunctionControlCommand;
            this.itemMultifunctionControlCommand.CustomizationFormText = "itemMultifunctionControlCommand";
            this.itemMultifunctionControlCommand.Location = new System.Drawing.Point(0, 28);
            this.itemMultifunctionControlCommand.Name = "itemMultifunctionControlCommand";
            this.itemMultifunctionControlCommand.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionControlCommand.Size = new System.Drawing.Size(444, 27);
            this.itemMultifunctionControlCommand.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.spinFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 55);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(444, 28);
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(163, 13);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "Event Log";
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRegisterEventOnUsed,
            this.itemUsedEvent});
            this.groupEventLog.Location = new System.Drawing.Point(0, 229);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupEventLog.Size = new System.Drawing.Size(450, 98);
            this.groupEventLog.Text = "Event Log";
            // 
            // itemRegisterEventOnUsed
            // 
            this.itemRegisterEventOnUsed.Control = this.checkRegisterEventOnUsed;
            this.itemRegisterEventOnUsed.CustomizationFormText = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnUsed.Name = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnUsed.Size = new System.Drawing.Size(444, 27);
            this.itemRegisterEventOnUsed.TextSize = new System.Drawing.Size(126, 13);
            // 
            // itemUsedEvent
            // 
            this.itemUsedEvent.Control = this.lueUsedEvent;
            this.itemUsedEvent.CustomizationFormText = "itemUsedEvent";
            this.itemUsedEvent.Location = new System.Drawing.Point(0, 27);
            this.itemUsedEvent.Name = "itemUsedEvent";
            this.itemUsedEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUsedEvent.Size = new System.Drawing.Size(444, 47);
            this.itemUsedEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemUsedEvent.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ControlCommandAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ControlCommandAddView";
            this.Size = new System.Drawing.Size(450, 375);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionControlCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsedEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionControlCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.SpinEdit spinFunctionLimit;
        private DevExpress.XtraEditors.CheckEdit checkMultifunctionControlCommand;
        private DevExpress.XtraEditors.LookUpEdit lueActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemMultifunctionControlCommand;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnUsed;
        private DevExpress.XtraEditors.LookUpEdit lueUsedEvent;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnUsed;
        private DevExpress.XtraLayout.LayoutControlItem itemUsedEvent;

    }
}
