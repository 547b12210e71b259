namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AlarmZoneEditView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
            this.checkDisableAccess = new DevExpress.XtraEditors.CheckEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.chkPostponeAutoArming = new DevExpress.XtraEditors.CheckEdit();
            this.spinIncomingArmingTime = new DevExpress.XtraEditors.SpinEdit();
            this.lueParent = new DevExpress.XtraEditors.LookUpEdit();
            this.lueArmingSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.chkQuickDisarming = new DevExpress.XtraEditors.CheckEdit();
            this.spinDelayWhenNotReady = new DevExpress.XtraEditors.SpinEdit();
            this.spinDelayOnRequest = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupPostponeAutoarming = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDelayWhenNotReady = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncomingArmingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPostponeAutoArming = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayOnRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemArmingSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDisableAccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQuickDisarming = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostponeAutoArming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncomingArmingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueArmingSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickDisarming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayWhenNotReady.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayOnRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPostponeAutoarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayWhenNotReady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncomingArmingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostponeAutoArming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayOnRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArmingSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQuickDisarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 352);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(500, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(320, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(410, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLCDMessage);
            this.layoutControl2.Controls.Add(this.checkDisableAccess);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.chkPostponeAutoArming);
            this.layoutControl2.Controls.Add(this.spinIncomingArmingTime);
            this.layoutControl2.Controls.Add(this.lueParent);
            this.layoutControl2.Controls.Add(this.lueArmingSchedule);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.chkQuickDisarming);
            this.layoutControl2.Controls.Add(this.spinDelayWhenNotReady);
            this.layoutControl2.Controls.Add(this.spinDelayOnRequest);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(319, 48, 250, 350);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 332);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(120, 114);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(354, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 25;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLCDMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLCDMessage, null);
            this.txtLCDMessage.Location = new System.Drawing.Point(120, 86);
            this.txtLCDMessage.Name = "txtLCDMessage";
            this.txtLCDMessage.Properties.MaxLength = 32;
            this.txtLCDMessage.Size = new System.Drawing.Size(354, 20);
            this.txtLCDMessage.StyleController = this.layoutControl2;
            this.txtLCDMessage.TabIndex = 24;
            this.txtLCDMessage.Tag = "LcdMessage";
            // 
            // checkDisableAccess
            // 
            this.checkDisableAccess.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkDisableAccess, null);
            this.checkDisableAccess.Location = new System.Drawing.Point(120, 268);
            this.checkDisableAccess.Name = "checkDisableAccess";
            this.checkDisableAccess.Properties.Caption = "";
            this.checkDisableAccess.Size = new System.Drawing.Size(20, 20);
            this.checkDisableAccess.StyleController = this.layoutControl2;
            this.checkDisableAccess.TabIndex = 22;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(120, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(354, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 21;
            // 
            // chkPostponeAutoArming
            // 
            this.chkPostponeAutoArming.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkPostponeAutoArming, null);
            this.chkPostponeAutoArming.Location = new System.Drawing.Point(139, 413);
            this.chkPostponeAutoArming.Name = "chkPostponeAutoArming";
            this.chkPostponeAutoArming.Properties.Caption = "";
            this.chkPostponeAutoArming.Size = new System.Drawing.Size(330, 20);
            this.chkPostponeAutoArming.StyleController = this.layoutControl2;
            this.chkPostponeAutoArming.TabIndex = 20;
            // 
            // spinIncomingArmingTime
            // 
            this.controlIdExtender.SetControlId(this.spinIncomingArmingTime, null);
            this.spinIncomingArmingTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIncomingArmingTime.Location = new System.Drawing.Point(139, 329);
            this.spinIncomingArmingTime.Name = "spinIncomingArmingTime";
            this.spinIncomingArmingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinIncomingArmingTime.Properties.DisplayFormat.FormatString = "0";
            this.spinIncomingArmingTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinIncomingArmingTime.Properties.EditFormat.FormatString = "0";
            this.spinIncomingArmingTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinIncomingArmingTime.Properties.IsFloatValue = false;
            this.spinIncomingArmingTime.Properties.MaskSettings.Set("mask", "N0");
            this.spinIncomingArmingTime.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinIncomingArmingTime.Size = new System.Drawing.Size(330, 20);
            this.spinIncomingArmingTime.StyleController = this.layoutControl2;
            this.spinIncomingArmingTime.TabIndex = 19;
            // 
            // lueParent
            // 
            this.controlIdExtender.SetControlId(this.lueParent, null);
            this.lueParent.Location = new System.Drawing.Point(120, 212);
            this.lueParent.Name = "lueParent";
            this.lueParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueParent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueParent.Properties.DisplayMember = "Name";
            this.lueParent.Properties.ValueMember = "ID";
            this.lueParent.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueParentPropertiesButtonClick);
            this.lueParent.Size = new System.Drawing.Size(354, 20);
            this.lueParent.StyleController = this.layoutControl2;
            this.lueParent.TabIndex = 17;
            this.lueParent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueParent_ButtonClick);
            // 
            // lueArmingSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueArmingSchedule, null);
            this.lueArmingSchedule.Location = new System.Drawing.Point(120, 240);
            this.lueArmingSchedule.Name = "lueArmingSchedule";
            this.lueArmingSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueArmingSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueArmingSchedule.Properties.DisplayMember = "DisplayName";
            this.lueArmingSchedule.Properties.ValueMember = "ID";
            this.lueArmingSchedule.Size = new System.Drawing.Size(354, 20);
            this.lueArmingSchedule.StyleController = this.layoutControl2;
            this.lueArmingSchedule.TabIndex = 16;
            this.lueArmingSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueArmingSchedule_ButtonClick);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(120, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(354, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(120, 142);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(354, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            // 
            // chkQuickDisarming
            // 
            this.chkQuickDisarming.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkQuickDisarming, null);
            this.chkQuickDisarming.Location = new System.Drawing.Point(120, 296);
            this.chkQuickDisarming.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkQuickDisarming.Name = "chkQuickDisarming";
            this.chkQuickDisarming.Properties.Caption = "";
            this.chkQuickDisarming.Size = new System.Drawing.Size(20, 20);
            this.chkQuickDisarming.StyleController = this.layoutControl2;
            this.chkQuickDisarming.TabIndex = 13;
            this.chkQuickDisarming.Tag = "QuickDisarming";
            // 
            // spinDelayWhenNotReady
            // 
            this.controlIdExtender.SetControlId(this.spinDelayWhenNotReady, null);
            this.spinDelayWhenNotReady.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayWhenNotReady.Location = new System.Drawing.Point(139, 357);
            this.spinDelayWhenNotReady.Name = "spinDelayWhenNotReady";
            this.spinDelayWhenNotReady.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDelayWhenNotReady.Properties.DisplayFormat.FormatString = "0";
            this.spinDelayWhenNotReady.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayWhenNotReady.Properties.EditFormat.FormatString = "0";
            this.spinDelayWhenNotReady.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayWhenNotReady.Properties.IsFloatValue = false;
            this.spinDelayWhenNotReady.Properties.MaskSettings.Set("mask", "N0");
            this.spinDelayWhenNotReady.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinDelayWhenNotReady.Size = new System.Drawing.Size(330, 20);
            this.spinDelayWhenNotReady.StyleController = this.layoutControl2;
            this.spinDelayWhenNotReady.TabIndex = 9;
            // 
            // spinDelayOnRequest
            // 
            this.controlIdExtender.SetControlId(this.spinDelayOnRequest, null);
            this.spinDelayOnRequest.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayOnRequest.Location = new System.Drawing.Point(139, 385);
            this.spinDelayOnRequest.Name = "spinDelayOnRequest";
            this.spinDelayOnRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDelayOnRequest.Properties.DisplayFormat.FormatString = "0";
            this.spinDelayOnRequest.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayOnRequest.Properties.EditFormat.FormatString = "0";
            this.spinDelayOnRequest.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayOnRequest.Properties.IsFloatValue = false;
            this.spinDelayOnRequest.Properties.MaskSettings.Set("mask", "N0");
            this.spinDelayOnRequest.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinDelayOnRequest.Size = new System.Drawing.Size(330, 20);
            this.spinDelayOnRequest.StyleController = this.layoutControl2;
            this.spinDelayOnRequest.TabIndex = 8;
            this.spinDelayOnRequest.Tag = "OccupancyUpperLimit";
            this.spinDelayOnRequest.EditValueChanged += new System.EventHandler(this.SpinDelayOnRequestEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupPostponeAutoarming,
            this.groupGeneral,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(483, 356);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupPostponeAutoarming
            // 
            this.groupPostponeAutoarming.CustomizationFormText = "groupPostponeAutoarming";
            this.groupPostponeAutoarming.ExpandButtonVisible = true;
            this.groupPostponeAutoarming.Expanded = false;
            this.groupPostponeAutoarming.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPostponeAutoarming.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDelayWhenNotReady,
            this.itemIncomingArmingTime,
            this.itemPostponeAutoArming,
            this.itemDelayOnRequest});
            this.groupPostponeAutoarming.Location = new System.Drawing.Point(0, 325);
            this.groupPostponeAutoarming.Name = "groupPostponeAutoarming";
            this.groupPostponeAutoarming.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupPostponeAutoarming.Size = new System.Drawing.Size(483, 30);
            // 
            // itemDelayWhenNotReady
            // 
            this.itemDelayWhenNotReady.Control = this.spinDelayWhenNotReady;
            this.itemDelayWhenNotReady.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDelayWhenNotReady.CustomizationFormText = "itemDelayWhenNotReady";
            this.itemDelayWhenNotReady.Location = new System.Drawing.Point(0, 28);
            this.itemDelayWhenNotReady.Name = "itemDelayWhenNotReady";
            this.itemDelayWhenNotReady.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayWhenNotReady.Size = new System.Drawing.Size(473, 28);
            this.itemDelayWhenNotReady.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemIncomingArmingTime
            // 
            this.itemIncomingArmingTime.Control = this.spinIncomingArmingTime;
            this.itemIncomingArmingTime.CustomizationFormText = "layoutControlItem1";
            this.itemIncomingArmingTime.Location = new System.Drawing.Point(0, 0);
            this.itemIncomingArmingTime.Name = "itemIncomingArmingTime";
            this.itemIncomingArmingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncomingArmingTime.Size = new System.Drawing.Size(473, 28);
            this.itemIncomingArmingTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemPostponeAutoArming
            // 
            this.itemPostponeAutoArming.Control = this.chkPostponeAutoArming;
            this.itemPostponeAutoArming.CustomizationFormText = "itemPostponeAutoArming";
            this.itemPostponeAutoArming.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.itemPostponeAutoArming.Location = new System.Drawing.Point(0, 84);
            this.itemPostponeAutoArming.Name = "itemPostponeAutoArming";
            this.itemPostponeAutoArming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPostponeAutoArming.Size = new System.Drawing.Size(473, 26);
            this.itemPostponeAutoArming.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemDelayOnRequest
            // 
            this.itemDelayOnRequest.Control = this.spinDelayOnRequest;
            this.itemDelayOnRequest.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDelayOnRequest.CustomizationFormText = "itemDelayOnRequest";
            this.itemDelayOnRequest.Location = new System.Drawing.Point(0, 56);
            this.itemDelayOnRequest.Name = "itemDelayOnRequest";
            this.itemDelayOnRequest.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayOnRequest.Size = new System.Drawing.Size(473, 28);
            this.itemDelayOnRequest.TextSize = new System.Drawing.Size(123, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemParent,
            this.itemArmingSchedule,
            this.itemDescription,
            this.itemID,
            this.ItemLCDMessage,
            this.ItemKeypadShortcut,
            this.itemDisableAccess,
            this.itemQuickDisarming});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(483, 325);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(473, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemParent
            // 
            this.itemParent.Control = this.lueParent;
            this.itemParent.CustomizationFormText = "itemParent";
            this.itemParent.Location = new System.Drawing.Point(0, 182);
            this.itemParent.Name = "itemParent";
            this.itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParent.Size = new System.Drawing.Size(473, 28);
            this.itemParent.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemArmingSchedule
            // 
            this.itemArmingSchedule.Control = this.lueArmingSchedule;
            this.itemArmingSchedule.CustomizationFormText = "itemArmingSchedule";
            this.itemArmingSchedule.Location = new System.Drawing.Point(0, 210);
            this.itemArmingSchedule.Name = "itemArmingSchedule";
            this.itemArmingSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemArmingSchedule.Size = new System.Drawing.Size(473, 28);
            this.itemArmingSchedule.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(117, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(473, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(473, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemLCDMessage
            // 
            this.ItemLCDMessage.Control = this.txtLCDMessage;
            this.ItemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.ItemLCDMessage.Location = new System.Drawing.Point(0, 56);
            this.ItemLCDMessage.Name = "ItemLCDMessage";
            this.ItemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLCDMessage.Size = new System.Drawing.Size(473, 28);
            this.ItemLCDMessage.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(473, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemDisableAccess
            // 
            this.itemDisableAccess.Control = this.checkDisableAccess;
            this.itemDisableAccess.CustomizationFormText = "itemDisableAccess";
            this.itemDisableAccess.Location = new System.Drawing.Point(0, 238);
            this.itemDisableAccess.Name = "itemDisableAccess";
            this.itemDisableAccess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisableAccess.Size = new System.Drawing.Size(473, 28);
            this.itemDisableAccess.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemQuickDisarming
            // 
            this.itemQuickDisarming.Control = this.chkQuickDisarming;
            this.itemQuickDisarming.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemQuickDisarming.CustomizationFormText = "itemQuickDisarming";
            this.itemQuickDisarming.Location = new System.Drawing.Point(0, 266);
            this.itemQuickDisarming.Name = "itemQuickDisarming";
            this.itemQuickDisarming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemQuickDisarming.Size = new System.Drawing.Size(473, 28);
            this.itemQuickDisarming.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 355);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(483, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AlarmZoneEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AlarmZoneEditView";
            this.ParentHeight = 380;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 380);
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostponeAutoArming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncomingArmingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueArmingSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickDisarming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayWhenNotReady.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayOnRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPostponeAutoarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayWhenNotReady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncomingArmingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostponeAutoArming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayOnRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArmingSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQuickDisarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chkQuickDisarming;
        private DevExpress.XtraEditors.SpinEdit spinDelayWhenNotReady;
        private DevExpress.XtraEditors.SpinEdit spinDelayOnRequest;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayOnRequest;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayWhenNotReady;
        private DevExpress.XtraLayout.LayoutControlItem itemQuickDisarming;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupPostponeAutoarming;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.LookUpEdit lueParent;
        private DevExpress.XtraEditors.LookUpEdit lueArmingSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemArmingSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemParent;
        private DevExpress.XtraEditors.SpinEdit spinIncomingArmingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemIncomingArmingTime;
        private DevExpress.XtraEditors.CheckEdit chkPostponeAutoArming;
        private DevExpress.XtraLayout.LayoutControlItem itemPostponeAutoArming;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraEditors.CheckEdit checkDisableAccess;
        private DevExpress.XtraLayout.LayoutControlItem itemDisableAccess;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtLCDMessage;
        protected DevExpress.XtraLayout.LayoutControlItem ItemLCDMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;
    }
}
