namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class FireProtectionSystemObjectEditView
	{
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		protected DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		protected DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem itemID;
        protected DevExpress.XtraEditors.TextEdit txtFireProtectionSystemName;
        private DevExpress.XtraLayout.LayoutControlItem itemFireProtectionSystemName;
        protected DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemFireProtectionSystemID;
        protected DevExpress.XtraEditors.TextEdit txtFireProtectionSystemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneralParameters;
        private DevExpress.XtraLayout.LayoutControlGroup groupFpsParameters;
        protected Dratara.Presentation.WindowsForms.Core.AttendanceZoneSelectorControl attendanceZoneSelector;
        private DevExpress.XtraLayout.LayoutControlItem itemAttendanceZone;

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FireProtectionSystemObjectEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.attendanceZoneSelector = new Dratara.Presentation.WindowsForms.Core.AttendanceZoneSelectorControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtFireProtectionSystemID = new DevExpress.XtraEditors.TextEdit();
            this.txtFireProtectionSystemName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneralParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAttendanceZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFpsParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFireProtectionSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFireProtectionSystemName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireProtectionSystemID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireProtectionSystemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneralParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFpsParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFireProtectionSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFireProtectionSystemName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(180, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(270, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 283);
            this.layoutControlBase.Size = new System.Drawing.Size(358, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(358, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(178, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(178, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(268, 0);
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
            this.lblError.Size = new System.Drawing.Size(358, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.attendanceZoneSelector);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtFireProtectionSystemID);
            this.layoutControl2.Controls.Add(this.txtFireProtectionSystemName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(439, 17, 1118, 908);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(358, 263);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // attendanceZoneSelector
            // 
            this.controlIdExtender.SetControlId(this.attendanceZoneSelector, null);
            this.attendanceZoneSelector.Location = new System.Drawing.Point(112, 86);
            this.attendanceZoneSelector.MultiSelect = true;
            this.attendanceZoneSelector.Name = "attendanceZoneSelector";
            this.attendanceZoneSelector.Size = new System.Drawing.Size(237, 22);
            this.attendanceZoneSelector.TabIndex = 11;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(112, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(237, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 6;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(112, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(237, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 8;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(112, 116);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(237, 51);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Tag = "Description";
            // 
            // txtFireProtectionSystemID
            // 
            this.controlIdExtender.SetControlId(this.txtFireProtectionSystemID, null);
            this.txtFireProtectionSystemID.Location = new System.Drawing.Point(145, 206);
            this.txtFireProtectionSystemID.Name = "txtFireProtectionSystemID";
            this.txtFireProtectionSystemID.Properties.ReadOnly = true;
            this.txtFireProtectionSystemID.Size = new System.Drawing.Size(204, 20);
            this.txtFireProtectionSystemID.StyleController = this.layoutControl2;
            this.txtFireProtectionSystemID.TabIndex = 6;
            // 
            // txtFireProtectionSystemName
            // 
            this.controlIdExtender.SetControlId(this.txtFireProtectionSystemName, null);
            this.txtFireProtectionSystemName.Location = new System.Drawing.Point(145, 234);
            this.txtFireProtectionSystemName.Name = "txtFireProtectionSystemName";
            this.txtFireProtectionSystemName.Properties.ReadOnly = true;
            this.txtFireProtectionSystemName.Size = new System.Drawing.Size(204, 20);
            this.txtFireProtectionSystemName.StyleController = this.layoutControl2;
            this.txtFireProtectionSystemName.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneralParameters,
            this.groupFpsParameters});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(358, 263);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneralParameters
            // 
            this.groupGeneralParameters.CustomizationFormText = "groupParameters";
            this.groupGeneralParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription,
            this.itemAttendanceZone});
            this.groupGeneralParameters.Location = new System.Drawing.Point(0, 0);
            this.groupGeneralParameters.Name = "groupGeneralParameters";
            this.groupGeneralParameters.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneralParameters.OptionsItemText.TextToControlDistance = 3;
            this.groupGeneralParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneralParameters.Size = new System.Drawing.Size(358, 176);
            this.groupGeneralParameters.Text = "groupRacsParameters";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(348, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(348, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 86);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(348, 59);
            this.itemDescription.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemAttendanceZone
            // 
            this.itemAttendanceZone.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemAttendanceZone.AppearanceItemCaption.Options.UseFont = true;
            this.itemAttendanceZone.Control = this.attendanceZoneSelector;
            this.itemAttendanceZone.Location = new System.Drawing.Point(0, 56);
            this.itemAttendanceZone.MaxSize = new System.Drawing.Size(0, 30);
            this.itemAttendanceZone.MinSize = new System.Drawing.Size(161, 28);
            this.itemAttendanceZone.Name = "itemAttendanceZone";
            this.itemAttendanceZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAttendanceZone.Size = new System.Drawing.Size(348, 30);
            this.itemAttendanceZone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAttendanceZone.TextSize = new System.Drawing.Size(100, 13);
            // 
            // groupFpsParameters
            // 
            this.groupFpsParameters.CustomizationFormText = "groupParameters";
            this.groupFpsParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFireProtectionSystemID,
            this.itemFireProtectionSystemName});
            this.groupFpsParameters.Location = new System.Drawing.Point(0, 176);
            this.groupFpsParameters.Name = "groupFpsParameters";
            this.groupFpsParameters.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupFpsParameters.OptionsItemText.TextToControlDistance = 3;
            this.groupFpsParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupFpsParameters.Size = new System.Drawing.Size(358, 87);
            // 
            // itemFireProtectionSystemID
            // 
            this.itemFireProtectionSystemID.Control = this.txtFireProtectionSystemID;
            this.itemFireProtectionSystemID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemFireProtectionSystemID.CustomizationFormText = "FireProtectionSystemID:";
            this.itemFireProtectionSystemID.Location = new System.Drawing.Point(0, 0);
            this.itemFireProtectionSystemID.Name = "itemFireProtectionSystemID";
            this.itemFireProtectionSystemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFireProtectionSystemID.Size = new System.Drawing.Size(348, 28);
            this.itemFireProtectionSystemID.Text = "FireProtectionSystemID:";
            this.itemFireProtectionSystemID.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemFireProtectionSystemName
            // 
            this.itemFireProtectionSystemName.Control = this.txtFireProtectionSystemName;
            this.itemFireProtectionSystemName.CustomizationFormText = "itemType";
            this.itemFireProtectionSystemName.Location = new System.Drawing.Point(0, 28);
            this.itemFireProtectionSystemName.Name = "itemFireProtectionSystemName";
            this.itemFireProtectionSystemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFireProtectionSystemName.Size = new System.Drawing.Size(348, 28);
            this.itemFireProtectionSystemName.Text = "FireProtectionSystemName:";
            this.itemFireProtectionSystemName.TextSize = new System.Drawing.Size(133, 13);
            // 
            // FireProtectionSystemObjectEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "FireProtectionSystemObjectEditView";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "FireProtectionSystemObjectEditView";
            this.ParentHeight = 311;
            this.ParentWidth = 358;
            this.Size = new System.Drawing.Size(358, 311);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireProtectionSystemID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireProtectionSystemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneralParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFpsParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFireProtectionSystemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFireProtectionSystemName)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
