namespace Dratara.Presentation.WindowsForms.Common
{
	partial class AccessControllerSetClockView
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit_setDefaultValue;
		private DevExpress.XtraEditors.DateEdit dateEdit_clockValue;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit txt_ControllerAddress;
		private DevExpress.XtraEditors.TextEdit txt_ControllerName;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3_controllerName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5_controllerAddress;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.LabelControl lblInformation;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem itemSetCurrentDateAndTime;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_ClockValues;
		private DevExpress.XtraEditors.RadioGroup radioGroupDaylightSavingTime;
		private DevExpress.XtraLayout.LayoutControlItem itemDaylightSavingTime;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerSetClockView));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.radioGroupDaylightSavingTime = new DevExpress.XtraEditors.RadioGroup();
			this.txt_ControllerAddress = new DevExpress.XtraEditors.TextEdit();
			this.txt_ControllerName = new DevExpress.XtraEditors.TextEdit();
			this.checkEdit_setDefaultValue = new DevExpress.XtraEditors.CheckEdit();
			this.dateEdit_clockValue = new DevExpress.XtraEditors.DateEdit();
			this.lblInformation = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3_controllerName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5_controllerAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup_ClockValues = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemSetCurrentDateAndTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDaylightSavingTime = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDaylightSavingTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ControllerAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ControllerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_setDefaultValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_clockValue.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_clockValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3_controllerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5_controllerAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ClockValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSetCurrentDateAndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDaylightSavingTime)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(222, 2);
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(312, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 234);
			this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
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
			this.lblError.Size = new System.Drawing.Size(400, 20);
			// 
			// layoutControl1
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.radioGroupDaylightSavingTime);
			this.layoutControl1.Controls.Add(this.txt_ControllerAddress);
			this.layoutControl1.Controls.Add(this.txt_ControllerName);
			this.layoutControl1.Controls.Add(this.checkEdit_setDefaultValue);
			this.layoutControl1.Controls.Add(this.dateEdit_clockValue);
			this.layoutControl1.Controls.Add(this.lblInformation);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(400, 214);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// radioGroupDaylightSavingTime
			// 
			this.controlIdExtender.SetControlId(this.radioGroupDaylightSavingTime, null);
			this.radioGroupDaylightSavingTime.Location = new System.Drawing.Point(158, 195);
			this.radioGroupDaylightSavingTime.Name = "radioGroupDaylightSavingTime";
			this.radioGroupDaylightSavingTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.radioGroupDaylightSavingTime.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
			this.radioGroupDaylightSavingTime.Properties.Appearance.BorderColor = System.Drawing.Color.White;
			this.radioGroupDaylightSavingTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.radioGroupDaylightSavingTime.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupDaylightSavingTime.Properties.Appearance.Options.UseBorderColor = true;
			this.radioGroupDaylightSavingTime.Properties.Appearance.Options.UseForeColor = true;
			this.radioGroupDaylightSavingTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Summer"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Winter")});
			this.radioGroupDaylightSavingTime.Size = new System.Drawing.Size(216, 34);
			this.radioGroupDaylightSavingTime.StyleController = this.layoutControl1;
			this.radioGroupDaylightSavingTime.TabIndex = 13;
			// 
			// txt_ControllerAddress
			// 
			this.controlIdExtender.SetControlId(this.txt_ControllerAddress, null);
			this.txt_ControllerAddress.Location = new System.Drawing.Point(105, 82);
			this.txt_ControllerAddress.Name = "txt_ControllerAddress";
			this.txt_ControllerAddress.Properties.ReadOnly = true;
			this.txt_ControllerAddress.Size = new System.Drawing.Size(269, 20);
			this.txt_ControllerAddress.StyleController = this.layoutControl1;
			this.txt_ControllerAddress.TabIndex = 11;
			// 
			// txt_ControllerName
			// 
			this.controlIdExtender.SetControlId(this.txt_ControllerName, null);
			this.txt_ControllerName.Location = new System.Drawing.Point(105, 54);
			this.txt_ControllerName.Name = "txt_ControllerName";
			this.txt_ControllerName.Properties.ReadOnly = true;
			this.txt_ControllerName.Size = new System.Drawing.Size(269, 20);
			this.txt_ControllerName.StyleController = this.layoutControl1;
			this.txt_ControllerName.TabIndex = 10;
			// 
			// checkEdit_setDefaultValue
			// 
			this.controlIdExtender.SetControlId(this.checkEdit_setDefaultValue, null);
			this.checkEdit_setDefaultValue.Location = new System.Drawing.Point(158, 141);
			this.checkEdit_setDefaultValue.Name = "checkEdit_setDefaultValue";
			this.checkEdit_setDefaultValue.Properties.Caption = "";
			this.checkEdit_setDefaultValue.Size = new System.Drawing.Size(216, 18);
			this.checkEdit_setDefaultValue.StyleController = this.layoutControl1;
			this.checkEdit_setDefaultValue.TabIndex = 9;
			this.checkEdit_setDefaultValue.CheckedChanged += new System.EventHandler(this.CheckEditSetDefaultValueCheckedChanged);
			// 
			// dateEdit_clockValue
			// 
			this.controlIdExtender.SetControlId(this.dateEdit_clockValue, null);
			this.dateEdit_clockValue.EditValue = null;
			this.dateEdit_clockValue.Location = new System.Drawing.Point(158, 167);
			this.dateEdit_clockValue.Name = "dateEdit_clockValue";
			this.dateEdit_clockValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_clockValue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_clockValue.Properties.DisplayFormat.FormatString = "G";
			this.dateEdit_clockValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit_clockValue.Properties.EditFormat.FormatString = "G";
			this.dateEdit_clockValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit_clockValue.Properties.Mask.EditMask = "G";
			this.dateEdit_clockValue.Size = new System.Drawing.Size(216, 20);
			this.dateEdit_clockValue.StyleController = this.layoutControl1;
			this.dateEdit_clockValue.TabIndex = 8;
			// 
			// lblInformation
			// 
			this.lblInformation.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblInformation.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
			this.lblInformation.Appearance.Image = Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.about_24x24;
			this.lblInformation.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInformation.Appearance.Options.UseBackColor = true;
			this.lblInformation.Appearance.Options.UseForeColor = true;
			this.lblInformation.Appearance.Options.UseImage = true;
			this.lblInformation.Appearance.Options.UseImageAlign = true;
			this.lblInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.controlIdExtender.SetControlId(this.lblInformation, null);
			this.lblInformation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblInformation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblInformation.ImageOptions.Image")));
			this.lblInformation.Location = new System.Drawing.Point(2, 2);
			this.lblInformation.Name = "lblInformation";
			this.lblInformation.Size = new System.Drawing.Size(379, 20);
			this.lblInformation.StyleController = this.layoutControl1;
			this.lblInformation.TabIndex = 5;
			this.lblInformation.Text = "lblInformation";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.layoutControlGroup2,
			this.layoutControlGroup_ClockValues});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(383, 238);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.lblInformation;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(383, 24);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "Access controller:";
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3_controllerName,
			this.layoutControlItem5_controllerAddress});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup2.Size = new System.Drawing.Size(383, 87);
			this.layoutControlGroup2.Text = "Access controller:";
			// 
			// layoutControlItem3_controllerName
			// 
			this.layoutControlItem3_controllerName.Control = this.txt_ControllerName;
			this.layoutControlItem3_controllerName.CustomizationFormText = "controllerName";
			this.layoutControlItem3_controllerName.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3_controllerName.Name = "layoutControlItem3_controllerName";
			this.layoutControlItem3_controllerName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem3_controllerName.Size = new System.Drawing.Size(373, 28);
			this.layoutControlItem3_controllerName.Text = "controllerName";
			this.layoutControlItem3_controllerName.TextSize = new System.Drawing.Size(84, 13);
			// 
			// layoutControlItem5_controllerAddress
			// 
			this.layoutControlItem5_controllerAddress.Control = this.txt_ControllerAddress;
			this.layoutControlItem5_controllerAddress.CustomizationFormText = "controllerAddress";
			this.layoutControlItem5_controllerAddress.Location = new System.Drawing.Point(0, 28);
			this.layoutControlItem5_controllerAddress.Name = "layoutControlItem5_controllerAddress";
			this.layoutControlItem5_controllerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem5_controllerAddress.Size = new System.Drawing.Size(373, 28);
			this.layoutControlItem5_controllerAddress.Text = "controllerAddress";
			this.layoutControlItem5_controllerAddress.TextSize = new System.Drawing.Size(84, 13);
			// 
			// layoutControlGroup_ClockValues
			// 
			this.layoutControlGroup_ClockValues.CustomizationFormText = "layoutControlGroup_ClockValues";
			this.layoutControlGroup_ClockValues.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.itemSetCurrentDateAndTime,
			this.itemDaylightSavingTime});
			this.layoutControlGroup_ClockValues.Location = new System.Drawing.Point(0, 111);
			this.layoutControlGroup_ClockValues.Name = "layoutControlGroup_ClockValues";
			this.layoutControlGroup_ClockValues.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup_ClockValues.Size = new System.Drawing.Size(383, 127);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.dateEdit_clockValue;
			this.layoutControlItem1.CustomizationFormText = "Clock value:";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem1.Size = new System.Drawing.Size(373, 28);
			this.layoutControlItem1.Text = "Clock value:";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(137, 13);
			// 
			// itemSetCurrentDateAndTime
			// 
			this.itemSetCurrentDateAndTime.Control = this.checkEdit_setDefaultValue;
			this.itemSetCurrentDateAndTime.CustomizationFormText = "itemSetCurrentDateAndTime";
			this.itemSetCurrentDateAndTime.Location = new System.Drawing.Point(0, 0);
			this.itemSetCurrentDateAndTime.Name = "itemSetCurrentDateAndTime";
			this.itemSetCurrentDateAndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemSetCurrentDateAndTime.Size = new System.Drawing.Size(373, 26);
			this.itemSetCurrentDateAndTime.TextSize = new System.Drawing.Size(137, 13);
			// 
			// itemDaylightSavingTime
			// 
			this.itemDaylightSavingTime.Control = this.radioGroupDaylightSavingTime;
			this.itemDaylightSavingTime.Location = new System.Drawing.Point(0, 54);
			this.itemDaylightSavingTime.Name = "itemDaylightSavingTime";
			this.itemDaylightSavingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDaylightSavingTime.Size = new System.Drawing.Size(373, 42);
			this.itemDaylightSavingTime.TextSize = new System.Drawing.Size(137, 13);
			this.itemDaylightSavingTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// View
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl1);
			this.Name = "AccessControllerSetClockView";
			this.ParentHeight = 262;
			this.ParentWidth = 400;
			this.Size = new System.Drawing.Size(400, 262);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDaylightSavingTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ControllerAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ControllerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_setDefaultValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_clockValue.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_clockValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3_controllerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5_controllerAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ClockValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSetCurrentDateAndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDaylightSavingTime)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
