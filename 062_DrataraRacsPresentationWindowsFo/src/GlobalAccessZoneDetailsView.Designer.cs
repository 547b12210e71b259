namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class GlobalAccessZoneDetailsView
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalAccessZoneDetailsView));
            this.txtAssetTypeName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassbackTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinPassbackTimeout = new DevExpress.XtraEditors.TextEdit();
            this.cmbPassbackMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemPassbackMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.luePassbackActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.itemPassbackActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.luePassbackResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.itemPassbackResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPassbackSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPassbackTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPassbackMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassbackSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtAssetTypeName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.cmbPassbackMode);
            this.layoutControl1.Controls.Add(this.luePassbackActivitySchedule);
            this.layoutControl1.Controls.Add(this.luePassbackResetSchedule);
            this.layoutControl1.Controls.Add(this.spinPassbackTimeout);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(386, 145, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1700, 391);
            this.layoutControl1.Controls.SetChildIndex(this.spinPassbackTimeout, 0);
            this.layoutControl1.Controls.SetChildIndex(this.luePassbackResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.luePassbackActivitySchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbPassbackMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAssetTypeName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupPassbackSettings,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 391);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 381);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1700, 10);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 40);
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
            this.lblError.Size = new System.Drawing.Size(1700, 20);
            // 
            // txtAssetTypeName
            // 
            this.controlIdExtender.SetControlId(this.txtAssetTypeName, null);
            this.txtAssetTypeName.Location = new System.Drawing.Point(142, 96);
            this.txtAssetTypeName.Name = "txtAssetTypeName";
            this.txtAssetTypeName.Size = new System.Drawing.Size(308, 20);
            this.txtAssetTypeName.StyleController = this.layoutControl1;
            this.txtAssetTypeName.TabIndex = 5;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtAssetTypeName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.MaxSize = new System.Drawing.Size(451, 28);
            this.itemName.MinSize = new System.Drawing.Size(451, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(451, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(123, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(142, 124);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(308, 107);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 9;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(142, 68);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(308, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 10;
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(451, 28);
            this.itemID.MinSize = new System.Drawing.Size(451, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(451, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(123, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 40);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(457, 198);
            this.groupGeneral.Text = "General";
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(451, 115);
            this.itemDescription.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemPassbackTimeout
            // 
            this.itemPassbackTimeout.Control = this.spinPassbackTimeout;
            this.itemPassbackTimeout.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPassbackTimeout.CustomizationFormText = "PassbackTimeout";
            this.itemPassbackTimeout.Location = new System.Drawing.Point(0, 28);
            this.itemPassbackTimeout.Name = "itemPassbackTimeout";
            this.itemPassbackTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackTimeout.Size = new System.Drawing.Size(447, 28);
            this.itemPassbackTimeout.Text = "PassbackTimeout";
            this.itemPassbackTimeout.TextSize = new System.Drawing.Size(123, 13);
            // 
            // spinPassbackTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinPassbackTimeout, null);
            this.spinPassbackTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPassbackTimeout.Location = new System.Drawing.Point(144, 296);
            this.spinPassbackTimeout.Name = "spinPassbackTimeout";
            this.spinPassbackTimeout.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinPassbackTimeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinPassbackTimeout.Size = new System.Drawing.Size(304, 20);
            this.spinPassbackTimeout.StyleController = this.layoutControl1;
            this.spinPassbackTimeout.TabIndex = 17;
            // 
            // cmbPassbackMode
            // 
            this.controlIdExtender.SetControlId(this.cmbPassbackMode, null);
            this.cmbPassbackMode.Location = new System.Drawing.Point(144, 268);
            this.cmbPassbackMode.Name = "cmbPassbackMode";
            this.cmbPassbackMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPassbackMode.Size = new System.Drawing.Size(304, 20);
            this.cmbPassbackMode.StyleController = this.layoutControl1;
            this.cmbPassbackMode.TabIndex = 16;
            // 
            // itemPassbackMode
            // 
            this.itemPassbackMode.Control = this.cmbPassbackMode;
            this.itemPassbackMode.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPassbackMode.CustomizationFormText = "PassbackMode";
            this.itemPassbackMode.Location = new System.Drawing.Point(0, 0);
            this.itemPassbackMode.Name = "itemPassbackMode";
            this.itemPassbackMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackMode.Size = new System.Drawing.Size(447, 28);
            this.itemPassbackMode.Text = "PassbackMode";
            this.itemPassbackMode.TextSize = new System.Drawing.Size(123, 13);
            // 
            // luePassbackActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.luePassbackActivitySchedule, null);
            this.luePassbackActivitySchedule.Location = new System.Drawing.Point(144, 324);
            this.luePassbackActivitySchedule.Name = "luePassbackActivitySchedule";
            this.luePassbackActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", ""),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "")});
            this.luePassbackActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.luePassbackActivitySchedule.Properties.ValueMember = "ID";
            this.luePassbackActivitySchedule.Size = new System.Drawing.Size(304, 20);
            this.luePassbackActivitySchedule.StyleController = this.layoutControl1;
            this.luePassbackActivitySchedule.TabIndex = 18;
            // 
            // itemPassbackActivitySchedule
            // 
            this.itemPassbackActivitySchedule.Control = this.luePassbackActivitySchedule;
            this.itemPassbackActivitySchedule.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPassbackActivitySchedule.CustomizationFormText = "PassbackActivitySchedule";
            this.itemPassbackActivitySchedule.Location = new System.Drawing.Point(0, 56);
            this.itemPassbackActivitySchedule.Name = "itemPassbackActivitySchedule";
            this.itemPassbackActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackActivitySchedule.Size = new System.Drawing.Size(447, 28);
            this.itemPassbackActivitySchedule.Text = "PassbackActivitySchedule";
            this.itemPassbackActivitySchedule.TextSize = new System.Drawing.Size(123, 13);
            // 
            // luePassbackResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.luePassbackResetSchedule, null);
            this.luePassbackResetSchedule.Location = new System.Drawing.Point(144, 352);
            this.luePassbackResetSchedule.Name = "luePassbackResetSchedule";
            this.luePassbackResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", ""),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "")});
            this.luePassbackResetSchedule.Properties.DisplayMember = "DisplayName";
            this.luePassbackResetSchedule.Properties.ValueMember = "ID";
            this.luePassbackResetSchedule.Size = new System.Drawing.Size(304, 20);
            this.luePassbackResetSchedule.StyleController = this.layoutControl1;
            this.luePassbackResetSchedule.TabIndex = 19;
            // 
            // itemPassbackResetSchedule
            // 
            this.itemPassbackResetSchedule.Control = this.luePassbackResetSchedule;
            this.itemPassbackResetSchedule.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPassbackResetSchedule.CustomizationFormText = "PassbackResetSchedule";
            this.itemPassbackResetSchedule.Location = new System.Drawing.Point(0, 84);
            this.itemPassbackResetSchedule.Name = "itemPassbackResetSchedule";
            this.itemPassbackResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackResetSchedule.Size = new System.Drawing.Size(447, 28);
            this.itemPassbackResetSchedule.Text = "PassbackResetSchedule";
            this.itemPassbackResetSchedule.TextSize = new System.Drawing.Size(123, 13);
            // 
            // groupPassbackSettings
            // 
            this.groupPassbackSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPassbackMode,
            this.itemPassbackTimeout,
            this.itemPassbackActivitySchedule,
            this.itemPassbackResetSchedule});
            this.groupPassbackSettings.Location = new System.Drawing.Point(0, 238);
            this.groupPassbackSettings.Name = "groupPassbackSettings";
            this.groupPassbackSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupPassbackSettings.Size = new System.Drawing.Size(457, 143);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(457, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1243, 341);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GlobalAccessZoneDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "GlobalAccessZoneDetailsView";
            this.Size = new System.Drawing.Size(1700, 411);
            this.Load += new System.EventHandler(this.GlobalAccessZoneDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPassbackTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPassbackMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePassbackResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassbackSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtAssetTypeName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackTimeout;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPassbackMode;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackMode;
        private DevExpress.XtraEditors.LookUpEdit luePassbackActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackActivitySchedule;
        private DevExpress.XtraEditors.LookUpEdit luePassbackResetSchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupPassbackSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackResetSchedule;
        private DevExpress.XtraEditors.TextEdit spinPassbackTimeout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
