namespace Dratara.Racs.Presentation.WindowsForms.Views {
    partial class BasicAccessRightsAddView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.BasicAccessRightsAddView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.timeEditExpiryTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditActivationTime = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditExpiryTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEditActivationTime = new DevExpress.XtraEditors.DateEdit();
            this.lueFunctionGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupRules = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accessRightsRulesGridView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessRightsRulesGridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpiryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditActivationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, "3c41fc3d-a60f-444c-b0f0-2b857b8c6640");
            this.btnOK.Location = new System.Drawing.Point(372, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "608e31f9-df49-4d7b-b32f-2ade59fb63f7");
            this.btnCancel.Location = new System.Drawing.Point(462, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, "4a895b09-95de-476d-99d1-565c36b75d33");
            this.layoutControlBase.Location = new System.Drawing.Point(0, 572);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(550, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(370, 28);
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
            this.controlIdExtender.SetControlId(this.layoutControl2, "87bafe54-77b9-4e93-bcf5-d80c44e88e0b");
            this.layoutControl2.Controls.Add(this.timeEditExpiryTime);
            this.layoutControl2.Controls.Add(this.timeEditActivationTime);
            this.layoutControl2.Controls.Add(this.dateEditExpiryTime);
            this.layoutControl2.Controls.Add(this.dateEditActivationTime);
            this.layoutControl2.Controls.Add(this.accessRightsRulesGridView);
            this.layoutControl2.Controls.Add(this.lueFunctionGroup);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.chkEnable);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(550, 552);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // timeEditExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.timeEditExpiryTime, "08a3b820-0fff-4452-bcc1-c1e838f9d160");
            this.timeEditExpiryTime.EditValue = new System.DateTime(2018, 2, 27, 0, 0, 0, 0);
            this.timeEditExpiryTime.Enabled = false;
            this.timeEditExpiryTime.Location = new System.Drawing.Point(451, 144);
            this.timeEditExpiryTime.Name = "timeEditExpiryTime";
            this.timeEditExpiryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditExpiryTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditExpiryTime.Size = new System.Drawing.Size(92, 20);
            this.timeEditExpiryTime.StyleController = this.layoutControl2;
            this.timeEditExpiryTime.TabIndex = 13;
            // 
            // timeEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.timeEditActivationTime, "108680ea-b392-4509-8817-3896b71bf2ea");
            this.timeEditActivationTime.EditValue = new System.DateTime(2018, 2, 27, 0, 0, 0, 0);
            this.timeEditActivationTime.Enabled = false;
            this.timeEditActivationTime.Location = new System.Drawing.Point(451, 116);
            this.timeEditActivationTime.Name = "timeEditActivationTime";
            this.timeEditActivationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditActivationTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditActivationTime.Size = new System.Drawing.Size(92, 20);
            this.timeEditActivationTime.StyleController = this.layoutControl2;
            this.timeEditActivationTime.TabIndex = 12;
            // 
            // dateEditExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditExpiryTime, "665346ac-83cf-4a49-ac1f-dce04754fe55");
            this.dateEditExpiryTime.EditValue = null;
            this.dateEditExpiryTime.Location = new System.Drawing.Point(109, 144);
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
            this.dateEditExpiryTime.TabIndex = 11;
            this.dateEditExpiryTime.Tag = "ExpiryTime";
            // 
            // dateEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditActivationTime, "d437bb23-12d6-4e06-89d7-1a5df355ee58");
            this.dateEditActivationTime.EditValue = null;
            this.dateEditActivationTime.Location = new System.Drawing.Point(109, 116);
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
            this.dateEditActivationTime.TabIndex = 10;
            this.dateEditActivationTime.Tag = "ActivationTime";
            // 
            // lueFunctionGroup
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionGroup, "FunctionGroup");
            this.lueFunctionGroup.Location = new System.Drawing.Point(109, 84);
            this.lueFunctionGroup.Name = "lueFunctionGroup";
            editorButtonImageOptions1.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.question2_16x16;
            this.lueFunctionGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueFunctionGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lueFunctionGroup.Properties.DisplayMember = "DisplayName";
            this.lueFunctionGroup.Properties.NullText = "";
            this.lueFunctionGroup.Properties.ShowHeader = false;
            this.lueFunctionGroup.Properties.ValueMember = "ID";
            this.lueFunctionGroup.Size = new System.Drawing.Size(434, 24);
            this.lueFunctionGroup.StyleController = this.layoutControl2;
            this.lueFunctionGroup.TabIndex = 8;
            this.lueFunctionGroup.Tag = "FunctionGroup";
            this.lueFunctionGroup.EditValueChanged += new System.EventHandler(this.LueFunctionGroupEditValueChanged);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "ba4fe236-a7bc-488c-9e33-4e79bc362c8e");
            this.txtName.Location = new System.Drawing.Point(109, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(434, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 6;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, "a81c2c7c-2382-4d49-94c9-de40f03e01c6");
            this.txtDescription.Location = new System.Drawing.Point(109, 172);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(434, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, "39ac34e8-707b-440c-95b8-deace274d47d");
            this.chkEnable.Location = new System.Drawing.Point(109, 28);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkEnable.Size = new System.Drawing.Size(20, 20);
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
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(550, 552);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupRules
            // 
            this.groupRules.CustomizationFormText = "groupRules";
            this.groupRules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupRules.Location = new System.Drawing.Point(0, 241);
            this.groupRules.Name = "groupRules";
            this.groupRules.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupRules.Size = new System.Drawing.Size(550, 311);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemEnable,
            this.itemDescription,
            this.itemFunction,
            this.itemActivationTime,
            this.itemExpiryTime,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(550, 241);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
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
            this.itemEnable.Location = new System.Drawing.Point(0, 0);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(544, 28);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "layoutControlItem2";
            this.itemDescription.Location = new System.Drawing.Point(0, 144);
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
            this.itemFunction.Location = new System.Drawing.Point(0, 56);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new System.Drawing.Size(544, 32);
            this.itemFunction.Text = "Function:";
            this.itemFunction.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemActivationTime
            // 
            this.itemActivationTime.Control = this.dateEditActivationTime;
            this.itemActivationTime.CustomizationFormText = "itemActivationTime";
            this.itemActivationTime.Location = new System.Drawing.Point(0, 88);
            this.itemActivationTime.Name = "itemActivationTime";
            this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivationTime.Size = new System.Drawing.Size(444, 28);
            this.itemActivationTime.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemExpiryTime
            // 
            this.itemExpiryTime.Control = this.dateEditExpiryTime;
            this.itemExpiryTime.CustomizationFormText = "itemExpiryTime";
            this.itemExpiryTime.Location = new System.Drawing.Point(0, 116);
            this.itemExpiryTime.Name = "itemExpiryTime";
            this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExpiryTime.Size = new System.Drawing.Size(444, 28);
            this.itemExpiryTime.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.timeEditActivationTime;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(444, 88);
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
            this.layoutControlItem5.Location = new System.Drawing.Point(444, 116);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // accessRightsRulesGridView
            // 
            this.accessRightsRulesGridView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this.accessRightsRulesGridView, "1c9a342a-b758-40b3-8b68-74b8a4ac2172");
            this.accessRightsRulesGridView.IsEnabled = true;
            this.accessRightsRulesGridView.Location = new System.Drawing.Point(5, 267);
            this.accessRightsRulesGridView.Name = "accessRightsRulesGridView";
            this.accessRightsRulesGridView.Size = new System.Drawing.Size(540, 280);
            this.accessRightsRulesGridView.TabIndex = 9;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessRightsRulesGridView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(544, 284);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // BasicAccessRightsAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "3c13aea1-de1e-4336-9chappyd-e9da39af51ab");
            this.Controls.Add(this.layoutControl2);
            this.Name = "BasicAccessRightsAddView";
            this.ParentHeight = 600;
            this.ParentWidth = 550;
            this.Size = new System.Drawing.Size(550, 600);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpiryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditActivationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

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
        private DevExpress.XtraEditors.TimeEdit timeEditExpiryTime;
        private DevExpress.XtraEditors.TimeEdit timeEditActivationTime;
        private DevExpress.XtraEditors.DateEdit dateEditExpiryTime;
        private DevExpress.XtraEditors.DateEdit dateEditActivationTime;
        private DevExpress.XtraLayout.LayoutControlItem itemActivationTime;
        private DevExpress.XtraLayout.LayoutControlItem itemExpiryTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
