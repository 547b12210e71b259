using Dratara.Cytabex.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserAssetAddView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserAssetAddView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.luePeriodPicker = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbHireTimeoutMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.timeEditHireTimeout = new DevExpress.XtraEditors.TimeEdit();
            this.depositorKeyPositionPopupEditControl = new DepositorKeyPositionPopupEditControl();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditControl = new Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtAssetName = new DevExpress.XtraEditors.TextEdit();
            this.txtSerialNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.lueAuthenticationPolicy = new DevExpress.XtraEditors.LookUpEdit();
            this.lueTwoUserCollectionSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAuthenticationPolicy = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTwoUserCollectionSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFixedPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeEditHireTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHireTimeoutMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPeriodPicker = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luePeriodPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHireTimeoutMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHireTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTwoUserCollectionSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTwoUserCollectionSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFixedPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeEditHireTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHireTimeoutMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPeriodPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(273, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(363, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 211);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(451, 28);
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
            this.lblError.Size = new System.Drawing.Size(451, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.luePeriodPicker);
            this.layoutControl2.Controls.Add(this.cmbHireTimeoutMode);
            this.layoutControl2.Controls.Add(this.timeEditHireTimeout);
            this.layoutControl2.Controls.Add(this.depositorKeyPositionPopupEditControl);
            this.layoutControl2.Controls.Add(this.lueType);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtAssetName);
            this.layoutControl2.Controls.Add(this.txtSerialNumber);
            this.layoutControl2.Controls.Add(this.lueAuthenticationPolicy);
            this.layoutControl2.Controls.Add(this.lueTwoUserCollectionSchedule);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(451, 191);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // luePeriodPicker
            // 
            this.controlIdExtender.SetControlId(this.luePeriodPicker, null);
            this.luePeriodPicker.Location = new System.Drawing.Point(174, 160);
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
            this.luePeriodPicker.Size = new System.Drawing.Size(249, 20);
            this.luePeriodPicker.StyleController = this.layoutControl2;
            this.luePeriodPicker.TabIndex = 24;
            // 
            // cmbHireTimeoutMode
            // 
            this.controlIdExtender.SetControlId(this.cmbHireTimeoutMode, null);
            this.cmbHireTimeoutMode.Location = new System.Drawing.Point(174, 104);
            this.cmbHireTimeoutMode.Name = "cmbHireTimeoutMode";
            this.cmbHireTimeoutMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHireTimeoutMode.Size = new System.Drawing.Size(249, 20);
            this.cmbHireTimeoutMode.StyleController = this.layoutControl2;
            this.cmbHireTimeoutMode.TabIndex = 23;
            // 
            // timeEditHireTimeout
            // 
            this.controlIdExtender.SetControlId(this.timeEditHireTimeout, null);
            this.timeEditHireTimeout.EditValue = new System.DateTime(2021, 3, 11, 8, 0, 0, 0);
            this.timeEditHireTimeout.Location = new System.Drawing.Point(174, 132);
            this.timeEditHireTimeout.Name = "timeEditHireTimeout";
            this.timeEditHireTimeout.Properties.BeepOnError = false;
            this.timeEditHireTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHireTimeout.Properties.MaskSettings.Set("mask", "t");
            this.timeEditHireTimeout.Size = new System.Drawing.Size(249, 20);
            this.timeEditHireTimeout.StyleController = this.layoutControl2;
            this.timeEditHireTimeout.TabIndex = 21;
            // 
            // depositorKeyPositionPopupEditControl
            // 
            this.controlIdExtender.SetControlId(this.depositorKeyPositionPopupEditControl, null);
            this.depositorKeyPositionPopupEditControl.Location = new System.Drawing.Point(174, 76);
            this.depositorKeyPositionPopupEditControl.MaximumSize = new System.Drawing.Size(0, 20);
            this.depositorKeyPositionPopupEditControl.MinimumSize = new System.Drawing.Size(0, 20);
            this.depositorKeyPositionPopupEditControl.Name = "depositorKeyPositionPopupEditControl";
            this.depositorKeyPositionPopupEditControl.Size = new System.Drawing.Size(249, 20);
            this.depositorKeyPositionPopupEditControl.TabIndex = 19;
            // 
            // lueType
            // 
            this.controlIdExtender.SetControlId(this.lueType, null);
            this.lueType.Location = new System.Drawing.Point(241, -119);
            this.lueType.Name = "lueType";
            this.lueType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueType.Properties.DisplayMember = "DisplayName";
            this.lueType.Properties.ValueMember = "ID";
            this.lueType.Size = new System.Drawing.Size(186, 20);
            this.lueType.StyleController = this.layoutControl2;
            this.lueType.TabIndex = 18;
            this.lueType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueTypeButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelControl1, null);
            this.panelControl1.Controls.Add(this.pictureEditControl);
            this.panelControl1.Location = new System.Drawing.Point(5, -149);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(135, 132);
            this.panelControl1.TabIndex = 17;
            // 
            // pictureEditControl
            // 
            this.controlIdExtender.SetControlId(this.pictureEditControl, null);
            this.pictureEditControl.Location = new System.Drawing.Point(0, 0);
            this.pictureEditControl.Name = "pictureEditControl";
            this.pictureEditControl.Size = new System.Drawing.Size(140, 140);
            this.pictureEditControl.TabIndex = 0;
            // 
            // lueGroup
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, "Group");
            this.lueGroup.Location = new System.Drawing.Point(241, -63);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(186, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 16;
            this.lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueGroupButtonClick);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(241, -35);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(186, 16);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // txtAssetName
            // 
            this.controlIdExtender.SetControlId(this.txtAssetName, null);
            this.txtAssetName.Location = new System.Drawing.Point(241, -147);
            this.txtAssetName.Name = "txtAssetName";
            this.txtAssetName.Size = new System.Drawing.Size(186, 20);
            this.txtAssetName.StyleController = this.layoutControl2;
            this.txtAssetName.TabIndex = 11;
            this.txtAssetName.Tag = "Name";
            // 
            // txtSerialNumber
            // 
            this.controlIdExtender.SetControlId(this.txtSerialNumber, null);
            this.txtSerialNumber.Location = new System.Drawing.Point(241, -91);
            this.txtSerialNumber.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSerialNumber.Size = new System.Drawing.Size(186, 20);
            this.txtSerialNumber.StyleController = this.layoutControl2;
            this.txtSerialNumber.TabIndex = 12;
            this.txtSerialNumber.Tag = "SerialNumber";
            // 
            // lueAuthenticationPolicy
            // 
            this.controlIdExtender.SetControlId(this.lueAuthenticationPolicy, null);
            this.lueAuthenticationPolicy.Location = new System.Drawing.Point(174, 20);
            this.lueAuthenticationPolicy.Name = "lueAuthenticationPolicy";
            this.lueAuthenticationPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAuthenticationPolicy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name2", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAuthenticationPolicy.Properties.DisplayMember = "DisplayName";
            this.lueAuthenticationPolicy.Properties.NullText = "";
            this.lueAuthenticationPolicy.Properties.PopupSizeable = false;
            this.lueAuthenticationPolicy.Properties.ValueMember = "ID";
            this.lueAuthenticationPolicy.Size = new System.Drawing.Size(249, 20);
            this.lueAuthenticationPolicy.StyleController = this.layoutControl2;
            this.lueAuthenticationPolicy.TabIndex = 4;
            // 
            // lueTwoUserCollectionSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueTwoUserCollectionSchedule, null);
            this.lueTwoUserCollectionSchedule.Location = new System.Drawing.Point(174, 48);
            this.lueTwoUserCollectionSchedule.Name = "lueTwoUserCollectionSchedule";
            this.lueTwoUserCollectionSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTwoUserCollectionSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Schedule", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueTwoUserCollectionSchedule.Properties.DisplayMember = "DisplayName";
            this.lueTwoUserCollectionSchedule.Properties.NullText = "";
            this.lueTwoUserCollectionSchedule.Properties.PopupSizeable = false;
            this.lueTwoUserCollectionSchedule.Properties.ValueMember = "ID";
            this.lueTwoUserCollectionSchedule.Size = new System.Drawing.Size(249, 20);
            this.lueTwoUserCollectionSchedule.StyleController = this.layoutControl2;
            this.lueTwoUserCollectionSchedule.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdvancedSettings});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(434, 366);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemSerialNumber,
            this.itemName,
            this.itemGroup,
            this.layoutControlItem1,
            this.itemDescription,
            this.itemType});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(434, 163);
            this.groupGeneral.Text = "General";
            // 
            // itemSerialNumber
            // 
            this.itemSerialNumber.Control = this.txtSerialNumber;
            this.itemSerialNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemSerialNumber.CustomizationFormText = "itemSerialNumber";
            this.itemSerialNumber.Location = new System.Drawing.Point(139, 56);
            this.itemSerialNumber.MaxSize = new System.Drawing.Size(0, 28);
            this.itemSerialNumber.MinSize = new System.Drawing.Size(144, 28);
            this.itemSerialNumber.Name = "itemSerialNumber";
            this.itemSerialNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSerialNumber.Size = new System.Drawing.Size(289, 28);
            this.itemSerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSerialNumber.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtAssetName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Asset name:";
            this.itemName.Location = new System.Drawing.Point(139, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(289, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(139, 84);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(289, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(139, 136);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(139, 112);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(289, 24);
            this.itemDescription.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemType
            // 
            this.itemType.Control = this.lueType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(139, 28);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(289, 28);
            this.itemType.TextSize = new System.Drawing.Size(83, 13);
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
            this.itemTimeEditHireTimeout,
            this.itemHireTimeoutMode,
            this.itemPeriodPicker});
            this.groupAdvancedSettings.Location = new System.Drawing.Point(0, 163);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdvancedSettings.Size = new System.Drawing.Size(434, 203);
            this.groupAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemAuthenticationPolicy
            // 
            this.itemAuthenticationPolicy.Control = this.lueAuthenticationPolicy;
            this.itemAuthenticationPolicy.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAuthenticationPolicy.CustomizationFormText = "Provider:";
            this.itemAuthenticationPolicy.Location = new System.Drawing.Point(0, 0);
            this.itemAuthenticationPolicy.Name = "itemAuthenticationPolicy";
            this.itemAuthenticationPolicy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthenticationPolicy.Size = new System.Drawing.Size(420, 28);
            this.itemAuthenticationPolicy.TextSize = new System.Drawing.Size(151, 13);
            // 
            // itemTwoUserCollectionSchedule
            // 
            this.itemTwoUserCollectionSchedule.Control = this.lueTwoUserCollectionSchedule;
            this.itemTwoUserCollectionSchedule.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemTwoUserCollectionSchedule.CustomizationFormText = "Provider:";
            this.itemTwoUserCollectionSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemTwoUserCollectionSchedule.Name = "itemTwoUserCollectionSchedule";
            this.itemTwoUserCollectionSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTwoUserCollectionSchedule.Size = new System.Drawing.Size(420, 28);
            this.itemTwoUserCollectionSchedule.TextSize = new System.Drawing.Size(151, 13);
            // 
            // itemFixedPosition
            // 
            this.itemFixedPosition.Control = this.depositorKeyPositionPopupEditControl;
            this.itemFixedPosition.Location = new System.Drawing.Point(0, 56);
            this.itemFixedPosition.Name = "itemFixedPosition";
            this.itemFixedPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFixedPosition.Size = new System.Drawing.Size(420, 28);
            this.itemFixedPosition.TextSize = new System.Drawing.Size(151, 13);
            // 
            // itemTimeEditHireTimeout
            // 
            this.itemTimeEditHireTimeout.Control = this.timeEditHireTimeout;
            this.itemTimeEditHireTimeout.Location = new System.Drawing.Point(0, 112);
            this.itemTimeEditHireTimeout.Name = "itemTimeEditHireTimeout";
            this.itemTimeEditHireTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeEditHireTimeout.Size = new System.Drawing.Size(420, 28);
            this.itemTimeEditHireTimeout.TextSize = new System.Drawing.Size(151, 13);
            this.itemTimeEditHireTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemHireTimeoutMode
            // 
            this.itemHireTimeoutMode.Control = this.cmbHireTimeoutMode;
            this.itemHireTimeoutMode.Location = new System.Drawing.Point(0, 84);
            this.itemHireTimeoutMode.Name = "itemHireTimeoutMode";
            this.itemHireTimeoutMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHireTimeoutMode.Size = new System.Drawing.Size(420, 28);
            this.itemHireTimeoutMode.TextSize = new System.Drawing.Size(151, 13);
            // 
            // itemPeriodPicker
            // 
            this.itemPeriodPicker.Control = this.luePeriodPicker;
            this.itemPeriodPicker.Location = new System.Drawing.Point(0, 140);
            this.itemPeriodPicker.Name = "itemPeriodPicker";
            this.itemPeriodPicker.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPeriodPicker.Size = new System.Drawing.Size(420, 28);
            this.itemPeriodPicker.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtAssetName;
            this.layoutControlItem2.CustomizationFormText = "Asset name:";
            this.layoutControlItem2.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(320, 24);
            this.layoutControlItem2.Text = "Asset name:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(120, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(474, 55);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(440, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(154, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(440, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(154, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 103);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(594, 153);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup2});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Description";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(570, 108);
            this.layoutControlGroup3.Text = "Description";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtDescription;
            this.layoutControlItem6.CustomizationFormText = "Description:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(562, 83);
            this.layoutControlItem6.Text = "Description:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Additional information";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(570, 108);
            this.layoutControlGroup2.Text = "Additional information";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(562, 18);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(562, 30);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(562, 35);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessUserAssetAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessUserAssetAddView";
            this.ParentHeight = 239;
            this.ParentWidth = 451;
            this.Size = new System.Drawing.Size(451, 239);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luePeriodPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHireTimeoutMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHireTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTwoUserCollectionSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTwoUserCollectionSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFixedPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeEditHireTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHireTimeoutMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPeriodPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtAssetName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl pictureEditControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraEditors.ButtonEdit txtSerialNumber;
        private DevExpress.XtraEditors.LookUpEdit lueAuthenticationPolicy;
        private DevExpress.XtraEditors.LookUpEdit lueTwoUserCollectionSchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationPolicy;
        private DevExpress.XtraLayout.LayoutControlItem itemTwoUserCollectionSchedule;
        private DepositorKeyPositionPopupEditControl depositorKeyPositionPopupEditControl;
        private DevExpress.XtraLayout.LayoutControlItem itemFixedPosition;
        private DevExpress.XtraEditors.TimeEdit timeEditHireTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeEditHireTimeout;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHireTimeoutMode;
        private DevExpress.XtraLayout.LayoutControlItem itemHireTimeoutMode;
        private DevExpress.XtraEditors.LookUpEdit luePeriodPicker;
        private DevExpress.XtraLayout.LayoutControlItem itemPeriodPicker;
    }
}
