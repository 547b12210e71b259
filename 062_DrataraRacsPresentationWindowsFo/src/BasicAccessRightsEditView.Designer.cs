namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class BasicAccessRightsEditView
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicAccessRightsEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.btnToolTipFunction = new DevExpress.XtraEditors.SimpleButton();
			this.timeEditExpiryTime = new DevExpress.XtraEditors.TimeEdit();
			this.timeEditActivationTime = new DevExpress.XtraEditors.TimeEdit();
			this.dateEditExpiryTime = new DevExpress.XtraEditors.DateEdit();
			this.dateEditActivationTime = new DevExpress.XtraEditors.DateEdit();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.accessRightsRulesGridView = new AccessRightsRulesGridView();
			this.lueFunctionGroup = new DevExpress.XtraEditors.LookUpEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupRules = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemId = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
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
			((System.ComponentModel.ISupportInitialize)(this.timeEditExpiryTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditActivationTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupRules)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(372, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(462, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 592);
			this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControlBase.Size = new System.Drawing.Size(550, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// layoutControlGroupBase
			// 
			this.layoutControlGroupBase.Size = new System.Drawing.Size(550, 28);
			// 
			// editBottomEmptySpaceItem
			// 
			this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(370, 28);
			// 
			// layoutControlItemOk
			// 
			this.layoutControlItemOk.Location = new System.Drawing.Point(370, 0);
			// 
			// layoutControlItemCancel
			// 
			this.layoutControlItemCancel.Location = new System.Drawing.Point(460, 0);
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
			this.lblError.Size = new System.Drawing.Size(550, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.btnToolTipFunction);
			this.layoutControl2.Controls.Add(this.timeEditExpiryTime);
			this.layoutControl2.Controls.Add(this.timeEditActivationTime);
			this.layoutControl2.Controls.Add(this.dateEditExpiryTime);
			this.layoutControl2.Controls.Add(this.dateEditActivationTime);
			this.layoutControl2.Controls.Add(this.txtID);
			this.layoutControl2.Controls.Add(this.accessRightsRulesGridView);
			this.layoutControl2.Controls.Add(this.lueFunctionGroup);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.chkEnable);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(550, 572);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// btnToolTipFunction
			// 
			this.btnToolTipFunction.Appearance.Font = new System.Drawing.Font("Tahoma", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnToolTipFunction.Appearance.Options.UseFont = true;
			this.controlIdExtender.SetControlId(this.btnToolTipFunction, null);
			this.btnToolTipFunction.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.question2_16x16;
			this.btnToolTipFunction.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnToolTipFunction.Location = new System.Drawing.Point(523, 110);
			this.btnToolTipFunction.Margin = new System.Windows.Forms.Padding(0);
			this.btnToolTipFunction.MaximumSize = new System.Drawing.Size(20, 20);
			this.btnToolTipFunction.Name = "btnToolTipFunction";
			this.btnToolTipFunction.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnToolTipFunction.Size = new System.Drawing.Size(20, 20);
			this.btnToolTipFunction.StyleController = this.layoutControl2;
			this.btnToolTipFunction.TabIndex = 15;
			// 
			// timeEditExpiryTime
			// 
			this.controlIdExtender.SetControlId(this.timeEditExpiryTime, null);
			this.timeEditExpiryTime.EditValue = new System.DateTime(2018, 2, 27, 0, 0, 0, 0);
			this.timeEditExpiryTime.Enabled = false;
			this.timeEditExpiryTime.Location = new System.Drawing.Point(451, 168);
			this.timeEditExpiryTime.Name = "timeEditExpiryTime";
			this.timeEditExpiryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditExpiryTime.Properties.Mask.EditMask = "t";
			this.timeEditExpiryTime.Size = new System.Drawing.Size(92, 20);
			this.timeEditExpiryTime.StyleController = this.layoutControl2;
			this.timeEditExpiryTime.TabIndex = 14;
			// 
			// timeEditActivationTime
			// 
			this.controlIdExtender.SetControlId(this.timeEditActivationTime, null);
			this.timeEditActivationTime.EditValue = new System.DateTime(2018, 2, 27, 0, 0, 0, 0);
			this.timeEditActivationTime.Enabled = false;
			this.timeEditActivationTime.Location = new System.Drawing.Point(451, 140);
			this.timeEditActivationTime.Name = "timeEditActivationTime";
			this.timeEditActivationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditActivationTime.Properties.Mask.EditMask = "t";
			this.timeEditActivationTime.Size = new System.Drawing.Size(92, 20);
			this.timeEditActivationTime.StyleController = this.layoutControl2;
			this.timeEditActivationTime.TabIndex = 13;
			// 
			// dateEditExpiryTime
			// 
			this.controlIdExtender.SetControlId(this.dateEditExpiryTime, null);
			this.dateEditExpiryTime.EditValue = null;
			this.dateEditExpiryTime.Location = new System.Drawing.Point(109, 168);
			this.dateEditExpiryTime.Name = "dateEditExpiryTime";
			this.dateEditExpiryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditExpiryTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditExpiryTime.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
			this.dateEditExpiryTime.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateEditExpiryTime.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
			this.dateEditExpiryTime.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateEditExpiryTime.Size = new System.Drawing.Size(334, 20);
			this.dateEditExpiryTime.StyleController = this.layoutControl2;
			this.dateEditExpiryTime.TabIndex = 12;
			this.dateEditExpiryTime.Tag = "ExpiryTime";
			// 
			// dateEditActivationTime
			// 
			this.controlIdExtender.SetControlId(this.dateEditActivationTime, null);
			this.dateEditActivationTime.EditValue = null;
			this.dateEditActivationTime.Location = new System.Drawing.Point(109, 140);
			this.dateEditActivationTime.Name = "dateEditActivationTime";
			this.dateEditActivationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditActivationTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditActivationTime.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
			this.dateEditActivationTime.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateEditActivationTime.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
			this.dateEditActivationTime.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateEditActivationTime.Size = new System.Drawing.Size(334, 20);
			this.dateEditActivationTime.StyleController = this.layoutControl2;
			this.dateEditActivationTime.TabIndex = 11;
			this.dateEditActivationTime.Tag = "ActivationTime";
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, null);
			this.txtID.Location = new System.Drawing.Point(109, 28);
			this.txtID.Name = "txtID";
			this.txtID.Size = new System.Drawing.Size(434, 20);
			this.txtID.StyleController = this.layoutControl2;
			this.txtID.TabIndex = 10;
			// 
			// accessRightsRulesGridView
			// 
			this.accessRightsRulesGridView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.controlIdExtender.SetControlId(this.accessRightsRulesGridView, null);
			this.accessRightsRulesGridView.Location = new System.Drawing.Point(5, 291);
			this.accessRightsRulesGridView.Name = "accessRightsRulesGridView";
			this.accessRightsRulesGridView.Size = new System.Drawing.Size(540, 276);
			this.accessRightsRulesGridView.TabIndex = 9;
			this.accessRightsRulesGridView.IsEnabled = true;
			// 
			// lueFunctionGroup
			// 
			this.controlIdExtender.SetControlId(this.lueFunctionGroup, "FunctionGroup");
			this.lueFunctionGroup.Location = new System.Drawing.Point(109, 110);
			this.lueFunctionGroup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.lueFunctionGroup.Name = "lueFunctionGroup";
			this.lueFunctionGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
			this.lueFunctionGroup.Properties.DisplayMember = "DisplayName";
			this.lueFunctionGroup.Properties.NullText = "";
			this.lueFunctionGroup.Properties.ShowHeader = false;
			this.lueFunctionGroup.Properties.ValueMember = "ID";
			this.lueFunctionGroup.Size = new System.Drawing.Size(414, 20);
			this.lueFunctionGroup.StyleController = this.layoutControl2;
			this.lueFunctionGroup.TabIndex = 8;
			this.lueFunctionGroup.Tag = "FunctionGroup";
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(109, 82);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(434, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 6;
			this.txtName.Tag = "Name";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(109, 196);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(434, 62);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 5;
			this.txtDescription.Tag = "Description";
			// 
			// chkEnable
			// 
			this.chkEnable.AutoSizeInLayoutControl = true;
			this.controlIdExtender.SetControlId(this.chkEnable, null);
			this.chkEnable.Location = new System.Drawing.Point(109, 56);
			this.chkEnable.Name = "chkEnable";
			this.chkEnable.Properties.Caption = "";
			this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.chkEnable.Size = new System.Drawing.Size(18, 18);
			this.chkEnable.StyleController = this.layoutControl2;
			this.chkEnable.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.groupRules,
			this.groupGeneral});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(550, 572);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// groupRules
			// 
			this.groupRules.CustomizationFormText = "groupRules";
			this.groupRules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1});
			this.groupRules.Location = new System.Drawing.Point(0, 265);
			this.groupRules.Name = "groupRules";
			this.groupRules.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupRules.Size = new System.Drawing.Size(550, 307);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.accessRightsRulesGridView;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(544, 280);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// groupGeneral
			// 
			this.groupGeneral.CustomizationFormText = "groupGeneral";
			this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemName,
			this.itemEnable,
			this.itemDescription,
			this.itemFunction,
			this.itemId,
			this.itemActivationTime,
			this.itemExpiryTime,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.layoutControlItem2});
			this.groupGeneral.Location = new System.Drawing.Point(0, 0);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupGeneral.Size = new System.Drawing.Size(550, 265);
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Object Name:";
			this.itemName.Location = new System.Drawing.Point(0, 54);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(544, 28);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(90, 13);
			// 
			// itemEnable
			// 
			this.itemEnable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
			this.itemEnable.Control = this.chkEnable;
			this.itemEnable.CustomizationFormText = "Enable:";
			this.itemEnable.Location = new System.Drawing.Point(0, 28);
			this.itemEnable.Name = "itemEnable";
			this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEnable.Size = new System.Drawing.Size(544, 26);
			this.itemEnable.Text = "Enable:";
			this.itemEnable.TextSize = new System.Drawing.Size(90, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "layoutControlItem2";
			this.itemDescription.Location = new System.Drawing.Point(0, 168);
			this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
			this.itemDescription.MinSize = new System.Drawing.Size(120, 70);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(544, 70);
			this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemDescription.Text = "Description:";
			this.itemDescription.TextSize = new System.Drawing.Size(90, 13);
			// 
			// itemFunction
			// 
			this.itemFunction.Control = this.lueFunctionGroup;
			this.itemFunction.CustomizationFormText = "Function:";
			this.itemFunction.Location = new System.Drawing.Point(0, 82);
			this.itemFunction.Name = "itemFunction";
			this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 0, 4, 4);
			this.itemFunction.Size = new System.Drawing.Size(520, 30);
			this.itemFunction.Text = "Function:";
			this.itemFunction.TextSize = new System.Drawing.Size(90, 13);
			// 
			// itemId
			// 
			this.itemId.Control = this.txtID;
			this.itemId.CustomizationFormText = "ID:";
			this.itemId.Location = new System.Drawing.Point(0, 0);
			this.itemId.Name = "itemId";
			this.itemId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemId.Size = new System.Drawing.Size(544, 28);
			this.itemId.Text = "ID:";
			this.itemId.TextSize = new System.Drawing.Size(90, 13);
			// 
			// itemActivationTime
			// 
			this.itemActivationTime.Control = this.dateEditActivationTime;
			this.itemActivationTime.CustomizationFormText = "itemActivationTime";
			this.itemActivationTime.Location = new System.Drawing.Point(0, 112);
			this.itemActivationTime.Name = "itemActivationTime";
			this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemActivationTime.Size = new System.Drawing.Size(444, 28);
			this.itemActivationTime.TextSize = new System.Drawing.Size(90, 13);
			// 
			// itemExpiryTime
			// 
			this.itemExpiryTime.Control = this.dateEditExpiryTime;
			this.itemExpiryTime.CustomizationFormText = "itemExpiryTime";
			this.itemExpiryTime.Location = new System.Drawing.Point(0, 140);
			this.itemExpiryTime.Name = "itemExpiryTime";
			this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemExpiryTime.Size = new System.Drawing.Size(444, 28);
			this.itemExpiryTime.TextSize = new System.Drawing.Size(90, 13);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.timeEditActivationTime;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(444, 112);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem4.Size = new System.Drawing.Size(100, 28);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.timeEditExpiryTime;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(444, 140);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem5.Size = new System.Drawing.Size(100, 28);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btnToolTipFunction;
			this.layoutControlItem2.Location = new System.Drawing.Point(520, 82);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 4, 4);
			this.layoutControlItem2.Size = new System.Drawing.Size(24, 30);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// BasicAccessRightsEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "BasicAccessRightsEditView";
			this.ParentHeight = 620;
			this.ParentWidth = 550;
			this.Size = new System.Drawing.Size(550, 620);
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
			((System.ComponentModel.ISupportInitialize)(this.timeEditExpiryTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditActivationTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupRules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.CheckEdit chkEnable;
		private DevExpress.XtraLayout.LayoutControlItem itemEnable;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraEditors.LookUpEdit lueFunctionGroup;
		private DevExpress.XtraLayout.LayoutControlItem itemFunction;
		private AccessRightsRulesGridView accessRightsRulesGridView;
		private DevExpress.XtraLayout.LayoutControlGroup groupRules;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem itemId;
		private DevExpress.XtraEditors.TimeEdit timeEditExpiryTime;
		private DevExpress.XtraEditors.TimeEdit timeEditActivationTime;
		private DevExpress.XtraEditors.DateEdit dateEditExpiryTime;
		private DevExpress.XtraEditors.DateEdit dateEditActivationTime;
		private DevExpress.XtraLayout.LayoutControlItem itemActivationTime;
		private DevExpress.XtraLayout.LayoutControlItem itemExpiryTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.SimpleButton btnToolTipFunction;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	}
}
