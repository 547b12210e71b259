namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserAssetDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserAssetDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtAssetName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.itemSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit = new Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lueAuthenticationPolicy = new DevExpress.XtraEditors.LookUpEdit();
            this.lueTwoUserCollectionSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAuthenticationPolicy = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTwoUserCollectionSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFixedPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueFixedPosition = new DevExpress.XtraEditors.LookUpEdit();
            this.itemHireTimeoutMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbHireTimeoutMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemTimeEditHireTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.timeEditHireTimeout = new DevExpress.XtraEditors.TimeEdit();
            this.itemPeriodPicker = new DevExpress.XtraLayout.LayoutControlItem();
            this.luePeriodPicker = new DevExpress.XtraEditors.LookUpEdit();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTwoUserCollectionSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTwoUserCollectionSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFixedPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFixedPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHireTimeoutMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHireTimeoutMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeEditHireTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHireTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPeriodPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePeriodPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.luePeriodPicker);
            this.layoutControl1.Controls.Add(this.timeEditHireTimeout);
            this.layoutControl1.Controls.Add(this.cmbHireTimeoutMode);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.lueType);
            this.layoutControl1.Controls.Add(this.txtGroup);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            this.layoutControl1.Controls.Add(this.txtAssetName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.lueAuthenticationPolicy);
            this.layoutControl1.Controls.Add(this.lueTwoUserCollectionSchedule);
            this.layoutControl1.Controls.Add(this.lueFixedPosition);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(386, 144, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(963, 333);
            this.layoutControl1.Controls.SetChildIndex(this.lueFixedPosition, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueTwoUserCollectionSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueAuthenticationPolicy, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAssetName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtSerialNumber, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.panelControl1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbHireTimeoutMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.timeEditHireTimeout, 0);
            this.layoutControl1.Controls.SetChildIndex(this.luePeriodPicker, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.emptySpaceItem2,
            this.groupAdvancedSettings,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(963, 333);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 274);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(450, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(450, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(450, 59);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(959, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(963, 31);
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
            this.lblError.Size = new System.Drawing.Size(963, 20);
            // 
            // txtAssetName
            // 
            this.controlIdExtender.SetControlId(this.txtAssetName, null);
            this.txtAssetName.Location = new System.Drawing.Point(249, 87);
            this.txtAssetName.Name = "txtAssetName";
            this.txtAssetName.Size = new System.Drawing.Size(194, 20);
            this.txtAssetName.StyleController = this.layoutControl1;
            this.txtAssetName.TabIndex = 5;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtAssetName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(147, 28);
            this.itemName.MaxSize = new System.Drawing.Size(297, 28);
            this.itemName.MinSize = new System.Drawing.Size(297, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(297, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // txtSerialNumber
            // 
            this.controlIdExtender.SetControlId(this.txtSerialNumber, null);
            this.txtSerialNumber.Location = new System.Drawing.Point(249, 115);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(194, 20);
            this.txtSerialNumber.StyleController = this.layoutControl1;
            this.txtSerialNumber.TabIndex = 6;
            // 
            // itemSerialNumber
            // 
            this.itemSerialNumber.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            this.itemSerialNumber.Control = this.txtSerialNumber;
            this.itemSerialNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemSerialNumber.CustomizationFormText = "itemSerialNumber";
            this.itemSerialNumber.Location = new System.Drawing.Point(147, 56);
            this.itemSerialNumber.MaxSize = new System.Drawing.Size(297, 28);
            this.itemSerialNumber.MinSize = new System.Drawing.Size(297, 28);
            this.itemSerialNumber.Name = "itemSerialNumber";
            this.itemSerialNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSerialNumber.Size = new System.Drawing.Size(297, 28);
            this.itemSerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSerialNumber.TextSize = new System.Drawing.Size(83, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(249, 199);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 80);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(194, 68);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 9;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(249, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(194, 20);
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
            this.itemID.Location = new System.Drawing.Point(147, 0);
            this.itemID.MaxSize = new System.Drawing.Size(297, 28);
            this.itemID.MinSize = new System.Drawing.Size(297, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(297, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(83, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemSerialNumber,
            this.itemDescription,
            this.itemType,
            this.itemGroup,
            this.layoutControlItem1});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(450, 243);
            this.groupGeneral.Text = "General";
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(147, 140);
            this.itemDescription.MaxSize = new System.Drawing.Size(297, 76);
            this.itemDescription.MinSize = new System.Drawing.Size(297, 76);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(297, 76);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemType
            // 
            this.itemType.Control = this.lueType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(147, 84);
            this.itemType.MaxSize = new System.Drawing.Size(297, 28);
            this.itemType.MinSize = new System.Drawing.Size(297, 28);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(297, 28);
            this.itemType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemType.TextSize = new System.Drawing.Size(83, 13);
            // 
            // lueType
            // 
            this.controlIdExtender.SetControlId(this.lueType, null);
            this.lueType.Location = new System.Drawing.Point(249, 143);
            this.lueType.Name = "lueType";
            this.lueType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueType.Properties.DisplayMember = "DisplayName";
            this.lueType.Properties.ValueMember = "ID";
            this.lueType.Size = new System.Drawing.Size(194, 20);
            this.lueType.StyleController = this.layoutControl1;
            this.lueType.TabIndex = 12;
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.txtGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(147, 112);
            this.itemGroup.MaxSize = new System.Drawing.Size(297, 28);
            this.itemGroup.MinSize = new System.Drawing.Size(297, 28);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(297, 28);
            this.itemGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemGroup.TextSize = new System.Drawing.Size(83, 13);
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.Location = new System.Drawing.Point(249, 171);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(194, 20);
            this.txtGroup.StyleController = this.layoutControl1;
            this.txtGroup.TabIndex = 11;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(147, 216);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // panelControl1
            // 
            this.controlIdExtender.SetControlId(this.panelControl1, null);
            this.panelControl1.Controls.Add(this.pictureEdit);
            this.panelControl1.Location = new System.Drawing.Point(5, 57);
            this.panelControl1.MaximumSize = new System.Drawing.Size(143, 143);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(143, 143);
            this.panelControl1.TabIndex = 20;
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackColor = System.Drawing.Color.White;
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.Location = new System.Drawing.Point(2, 2);
            this.pictureEdit.MaximumSize = new System.Drawing.Size(140, 140);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Size = new System.Drawing.Size(139, 139);
            this.pictureEdit.TabIndex = 0;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(817, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(146, 302);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lueAuthenticationPolicy
            // 
            this.controlIdExtender.SetControlId(this.lueAuthenticationPolicy, null);
            this.lueAuthenticationPolicy.Location = new System.Drawing.Point(624, 63);
            this.lueAuthenticationPolicy.Name = "lueAuthenticationPolicy";
            this.lueAuthenticationPolicy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name2", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAuthenticationPolicy.Properties.DisplayMember = "DisplayName";
            this.lueAuthenticationPolicy.Properties.NullText = "";
            this.lueAuthenticationPolicy.Properties.PopupSizeable = false;
            this.lueAuthenticationPolicy.Properties.ValueMember = "ID";
            this.lueAuthenticationPolicy.Size = new System.Drawing.Size(182, 20);
            this.lueAuthenticationPolicy.StyleController = this.layoutControl1;
            this.lueAuthenticationPolicy.TabIndex = 4;
            // 
            // lueTwoUserCollectionSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueTwoUserCollectionSchedule, null);
            this.lueTwoUserCollectionSchedule.Location = new System.Drawing.Point(624, 91);
            this.lueTwoUserCollectionSchedule.Name = "lueTwoUserCollectionSchedule";
            this.lueTwoUserCollectionSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Schedule", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueTwoUserCollectionSchedule.Properties.DisplayMember = "DisplayName";
            this.lueTwoUserCollectionSchedule.Properties.NullText = "";
            this.lueTwoUserCollectionSchedule.Properties.PopupSizeable = false;
            this.lueTwoUserCollectionSchedule.Properties.ValueMember = "ID";
            this.lueTwoUserCollectionSchedule.Size = new System.Drawing.Size(182, 20);
            this.lueTwoUserCollectionSchedule.StyleController = this.layoutControl1;
            this.lueTwoUserCollectionSchedule.TabIndex = 4;
            // 
            // groupAdvancedSettings
            // 
            this.groupAdvancedSettings.CustomizationFormText = "groupAdvancedSettings";
            this.groupAdvancedSettings.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.groupAdvancedSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthenticationPolicy,
            this.itemTwoUserCollectionSchedule,
            this.itemFixedPosition,
            this.itemHireTimeoutMode,
            this.itemTimeEditHireTimeout,
            this.itemPeriodPicker});
            this.groupAdvancedSettings.Location = new System.Drawing.Point(450, 31);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdvancedSettings.Size = new System.Drawing.Size(367, 203);
            this.groupAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemAuthenticationPolicy
            // 
            this.itemAuthenticationPolicy.Control = this.lueAuthenticationPolicy;
            this.itemAuthenticationPolicy.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAuthenticationPolicy.CustomizationFormText = "Provider:";
            this.itemAuthenticationPolicy.Location = new System.Drawing.Point(0, 0);
            this.itemAuthenticationPolicy.MaxSize = new System.Drawing.Size(353, 28);
            this.itemAuthenticationPolicy.MinSize = new System.Drawing.Size(353, 28);
            this.itemAuthenticationPolicy.Name = "itemAuthenticationPolicy";
            this.itemAuthenticationPolicy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthenticationPolicy.Size = new System.Drawing.Size(353, 28);
            this.itemAuthenticationPolicy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAuthenticationPolicy.TextSize = new System.Drawing.Size(151, 13);
            // 
            // itemTwoUserCollectionSchedule
            // 
            this.itemTwoUserCollectionSchedule.Control = this.lueTwoUserCollectionSchedule;
            this.itemTwoUserCollectionSchedule.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemTwoUserCollectionSchedule.CustomizationFormText = "Provider:";
            this.itemTwoUserCollectionSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemTwoUserCollectionSchedule.MaxSize = new System.Drawing.Size(353, 28);
            this.itemTwoUserCollectionSchedule.MinSize = new System.Drawing.Size(353, 28);
            this.itemTwoUserCollectionSchedule.Name = "itemTwoUserCollectionSchedule";
            this.itemTwoUserCollectionSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTwoUserCollectionSchedule.Size = new System.Drawing.Size(353, 28);
            this.itemTwoUserCollectionSchedule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTwoUserCollectionSchedule.TextSize = new System.Drawing.Size(151, 13);
            // 
            // itemFixedPosition
            // 
            this.itemFixedPosition.Control = this.lueFixedPosition;
            this.itemFixedPosition.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemFixedPosition.CustomizationFormText = "Occupancy Pre-Alarm upper limit:";
            this.itemFixedPosition.Location = new System.Drawing.Point(0, 56);
            this.itemFixedPosition.Name = "itemFixedPosition";
            this.itemFixedPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFixedPosition.Size = new System.Drawing.Size(353, 28);
            this.itemFixedPosition.TextSize = new System.Drawing.Size(151, 13);
            // 
            // lueFixedPosition
            // 
            this.controlIdExtender.SetControlId(this.lueFixedPosition, null);
            this.lueFixedPosition.Location = new System.Drawing.Point(624, 119);
            this.lueFixedPosition.Name = "lueFixedPosition";
            this.lueFixedPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFixedPosition.Size = new System.Drawing.Size(182, 20);
            this.lueFixedPosition.StyleController = this.layoutControl1;
            this.lueFixedPosition.TabIndex = 19;
            this.lueFixedPosition.Tag = "OccupancyUpperLimitInPrealarm";
            // 
            // itemHireTimeoutMode
            // 
            this.itemHireTimeoutMode.Control = this.cmbHireTimeoutMode;
            this.itemHireTimeoutMode.Location = new System.Drawing.Point(0, 84);
            this.itemHireTimeoutMode.Name = "itemHireTimeoutMode";
            this.itemHireTimeoutMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHireTimeoutMode.Size = new System.Drawing.Size(353, 28);
            this.itemHireTimeoutMode.TextSize = new System.Drawing.Size(151, 13);
            // 
            // cmbHireTimeoutMode
            // 
            this.controlIdExtender.SetControlId(this.cmbHireTimeoutMode, null);
            this.cmbHireTimeoutMode.Location = new System.Drawing.Point(624, 147);
            this.cmbHireTimeoutMode.Name = "cmbHireTimeoutMode";
            this.cmbHireTimeoutMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHireTimeoutMode.Size = new System.Drawing.Size(182, 20);
            this.cmbHireTimeoutMode.StyleController = this.layoutControl1;
            this.cmbHireTimeoutMode.TabIndex = 21;
            // 
            // itemTimeEditHireTimeout
            // 
            this.itemTimeEditHireTimeout.Control = this.timeEditHireTimeout;
            this.itemTimeEditHireTimeout.Location = new System.Drawing.Point(0, 112);
            this.itemTimeEditHireTimeout.Name = "itemTimeEditHireTimeout";
            this.itemTimeEditHireTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeEditHireTimeout.Size = new System.Drawing.Size(353, 28);
            this.itemTimeEditHireTimeout.TextSize = new System.Drawing.Size(151, 13);
            this.itemTimeEditHireTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // timeEditHireTimeout
            // 
            this.controlIdExtender.SetControlId(this.timeEditHireTimeout, null);
            this.timeEditHireTimeout.EditValue = new System.DateTime(2021, 3, 12, 0, 0, 0, 0);
            this.timeEditHireTimeout.Location = new System.Drawing.Point(624, 175);
            this.timeEditHireTimeout.Name = "timeEditHireTimeout";
            this.timeEditHireTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHireTimeout.Properties.MaskSettings.Set("mask", "t");
            this.timeEditHireTimeout.Size = new System.Drawing.Size(182, 20);
            this.timeEditHireTimeout.StyleController = this.layoutControl1;
            this.timeEditHireTimeout.TabIndex = 22;
            // 
            // itemPeriodPicker
            // 
            this.itemPeriodPicker.Control = this.luePeriodPicker;
            this.itemPeriodPicker.Location = new System.Drawing.Point(0, 140);
            this.itemPeriodPicker.Name = "itemPeriodPicker";
            this.itemPeriodPicker.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPeriodPicker.Size = new System.Drawing.Size(353, 28);
            this.itemPeriodPicker.TextSize = new System.Drawing.Size(151, 13);
            // 
            // luePeriodPicker
            // 
            this.controlIdExtender.SetControlId(this.luePeriodPicker, null);
            this.luePeriodPicker.Location = new System.Drawing.Point(624, 203);
            this.luePeriodPicker.Name = "luePeriodPicker";
            this.luePeriodPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePeriodPicker.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.luePeriodPicker.Properties.DisplayMember = "Description";
            this.luePeriodPicker.Properties.NullText = "";
            this.luePeriodPicker.Properties.ShowHeader = false;
            this.luePeriodPicker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luePeriodPicker.Properties.ValueMember = "Value";
            this.luePeriodPicker.Size = new System.Drawing.Size(182, 20);
            this.luePeriodPicker.StyleController = this.layoutControl1;
            this.luePeriodPicker.TabIndex = 24;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(450, 234);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(367, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(367, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(367, 99);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessUserAssetDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserAssetDetailsView";
            this.Size = new System.Drawing.Size(963, 353);
            this.Load += new System.EventHandler(this.AccessUserAssetDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTwoUserCollectionSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTwoUserCollectionSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFixedPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFixedPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHireTimeoutMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHireTimeoutMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeEditHireTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHireTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPeriodPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePeriodPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtAssetName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraEditors.LookUpEdit lueAuthenticationPolicy;
        private DevExpress.XtraEditors.LookUpEdit lueTwoUserCollectionSchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationPolicy;
        private DevExpress.XtraLayout.LayoutControlItem itemTwoUserCollectionSchedule;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit lueFixedPosition;
        private DevExpress.XtraLayout.LayoutControlItem itemFixedPosition;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TimeEdit timeEditHireTimeout;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHireTimeoutMode;
        private DevExpress.XtraLayout.LayoutControlItem itemHireTimeoutMode;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeEditHireTimeout;
        private DevExpress.XtraEditors.LookUpEdit luePeriodPicker;
        private DevExpress.XtraLayout.LayoutControlItem itemPeriodPicker;
    }
}
