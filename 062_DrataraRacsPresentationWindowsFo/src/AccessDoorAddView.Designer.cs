namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessDoorAddView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLongTime;
        private DevExpress.XtraEditors.SpinEdit spinDoorUnlockDelayTime;
        private DevExpress.XtraEditors.SpinEdit spinDoorExtendedPulse;
        private DevExpress.XtraEditors.SpinEdit spinDoorPulseTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorPulseTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorExtendedPulse;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorUnlockDelayTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAutoRelock;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoRelock;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        private DevExpress.XtraEditors.LookUpEdit lueDoorModeSchedule;
        private DevExpress.XtraEditors.LookUpEdit lueDefaultDoorMode;
        private DevExpress.XtraLayout.LayoutControlGroup groupDoorMode;
        private DevExpress.XtraLayout.LayoutControlItem itemDefaultDoorMode;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorModeSchedule;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraEditors.CheckEdit checkCancelAlarmSignalizationUponDoorClosure;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelAlarmSignalizationUponDoorClosure;
        private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLongPrealarmTime;
        private DevExpress.XtraEditors.CheckEdit checkDoorOpenTooLongInPrealarmStates;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongInPrealarmStates;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongPrealarmTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraLayout.LayoutControlItem itemLCD;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlItem itemShortcut;
        private DevExpress.XtraEditors.CheckEdit checkDisableEventForcedDoorAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemDisableEventForcedDoorAlarm;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.spinDoorOpenTooLongPrealarmTime = new DevExpress.XtraEditors.SpinEdit();
            this.checkDoorOpenTooLongInPrealarmStates = new DevExpress.XtraEditors.CheckEdit();
            this.checkCancelAlarmSignalizationUponDoorClosure = new DevExpress.XtraEditors.CheckEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDoorModeSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDefaultDoorMode = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAutoRelock = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinDoorOpenTooLongTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinDoorUnlockDelayTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinDoorExtendedPulse = new DevExpress.XtraEditors.SpinEdit();
            this.spinDoorPulseTime = new DevExpress.XtraEditors.SpinEdit();
            this.checkDisableEventForcedDoorAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLCD = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDoorMode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDefaultDoorMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorModeSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAutoRelock = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorPulseTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorUnlockDelayTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelAlarmSignalizationUponDoorClosure = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorOpenTooLongInPrealarmStates = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorExtendedPulse = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorOpenTooLongTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorOpenTooLongPrealarmTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemDisableEventForcedDoorAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongPrealarmTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDoorOpenTooLongInPrealarmStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelAlarmSignalizationUponDoorClosure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorModeSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDoorMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoRelock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorUnlockDelayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorExtendedPulse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorPulseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableEventForcedDoorAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDoorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultDoorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorModeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoRelock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorPulseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorUnlockDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelAlarmSignalizationUponDoorClosure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongInPrealarmStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorExtendedPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongPrealarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableEventForcedDoorAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.spinDoorOpenTooLongPrealarmTime);
            this.layoutControl2.Controls.Add(this.checkDoorOpenTooLongInPrealarmStates);
            this.layoutControl2.Controls.Add(this.checkCancelAlarmSignalizationUponDoorClosure);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.lueDoorModeSchedule);
            this.layoutControl2.Controls.Add(this.lueDefaultDoorMode);
            this.layoutControl2.Controls.Add(this.cmbAutoRelock);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.spinDoorOpenTooLongTime);
            this.layoutControl2.Controls.Add(this.spinDoorUnlockDelayTime);
            this.layoutControl2.Controls.Add(this.spinDoorExtendedPulse);
            this.layoutControl2.Controls.Add(this.spinDoorPulseTime);
            this.layoutControl2.Controls.Add(this.checkDisableEventForcedDoorAlarm);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(921, 245, 545, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 332);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(84, 116);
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
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(388, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 38;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(84, 88);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(388, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 37;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // spinDoorOpenTooLongPrealarmTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorOpenTooLongPrealarmTime, null);
            this.spinDoorOpenTooLongPrealarmTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorOpenTooLongPrealarmTime.Location = new System.Drawing.Point(238, 506);
            this.spinDoorOpenTooLongPrealarmTime.Name = "spinDoorOpenTooLongPrealarmTime";
            this.spinDoorOpenTooLongPrealarmTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDoorOpenTooLongPrealarmTime.Properties.IsFloatValue = false;
            this.spinDoorOpenTooLongPrealarmTime.Properties.Mask.EditMask = "N00";
            this.spinDoorOpenTooLongPrealarmTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorOpenTooLongPrealarmTime.Size = new System.Drawing.Size(235, 20);
            this.spinDoorOpenTooLongPrealarmTime.StyleController = this.layoutControl2;
            this.spinDoorOpenTooLongPrealarmTime.TabIndex = 36;
            this.spinDoorOpenTooLongPrealarmTime.Tag = "DoorOpenTooLongPrealarmTime";
            // 
            // checkDoorOpenTooLongInPrealarmStates
            // 
            this.checkDoorOpenTooLongInPrealarmStates.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkDoorOpenTooLongInPrealarmStates, null);
            this.checkDoorOpenTooLongInPrealarmStates.Location = new System.Drawing.Point(238, 479);
            this.checkDoorOpenTooLongInPrealarmStates.Name = "checkDoorOpenTooLongInPrealarmStates";
            this.checkDoorOpenTooLongInPrealarmStates.Properties.Caption = "";
            this.checkDoorOpenTooLongInPrealarmStates.Size = new System.Drawing.Size(235, 18);
            this.checkDoorOpenTooLongInPrealarmStates.StyleController = this.layoutControl2;
            this.checkDoorOpenTooLongInPrealarmStates.TabIndex = 35;
            // 
            // checkCancelAlarmSignalizationUponDoorClosure
            // 
            this.checkCancelAlarmSignalizationUponDoorClosure.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkCancelAlarmSignalizationUponDoorClosure, null);
            this.checkCancelAlarmSignalizationUponDoorClosure.Location = new System.Drawing.Point(238, 452);
            this.checkCancelAlarmSignalizationUponDoorClosure.Name = "checkCancelAlarmSignalizationUponDoorClosure";
            this.checkCancelAlarmSignalizationUponDoorClosure.Properties.Caption = "";
            this.checkCancelAlarmSignalizationUponDoorClosure.Size = new System.Drawing.Size(235, 18);
            this.checkCancelAlarmSignalizationUponDoorClosure.StyleController = this.layoutControl2;
            this.checkCancelAlarmSignalizationUponDoorClosure.TabIndex = 34;
            // 
            // lueGroup
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, "Group");
            this.lueGroup.Location = new System.Drawing.Point(84, 60);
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
            this.lueGroup.Size = new System.Drawing.Size(388, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 31;
            this.lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueGroupButtonClick);
            // 
            // lueDoorModeSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueDoorModeSchedule, null);
            this.lueDoorModeSchedule.Location = new System.Drawing.Point(135, 277);
            this.lueDoorModeSchedule.Name = "lueDoorModeSchedule";
            this.lueDoorModeSchedule.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDoorModeSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDoorModeSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDoorModeSchedule.Properties.DisplayMember = "Name";
            this.lueDoorModeSchedule.Properties.ValueMember = "ID";
            this.lueDoorModeSchedule.Size = new System.Drawing.Size(337, 20);
            this.lueDoorModeSchedule.StyleController = this.layoutControl2;
            this.lueDoorModeSchedule.TabIndex = 30;
            this.lueDoorModeSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDoorModeScheduleButtonClick);
            this.lueDoorModeSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueDoorModeScheduleKeyDown);
            // 
            // lueDefaultDoorMode
            // 
            this.controlIdExtender.SetControlId(this.lueDefaultDoorMode, null);
            this.lueDefaultDoorMode.Location = new System.Drawing.Point(135, 249);
            this.lueDefaultDoorMode.Name = "lueDefaultDoorMode";
            this.lueDefaultDoorMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDefaultDoorMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDefaultDoorMode.Properties.DisplayMember = "Name";
            this.lueDefaultDoorMode.Properties.ValueMember = "Code";
            this.lueDefaultDoorMode.Size = new System.Drawing.Size(337, 20);
            this.lueDefaultDoorMode.StyleController = this.layoutControl2;
            this.lueDefaultDoorMode.TabIndex = 29;
            this.lueDefaultDoorMode.Tag = "DefaultDoorMode";
            // 
            // cmbAutoRelock
            // 
            this.controlIdExtender.SetControlId(this.cmbAutoRelock, null);
            this.cmbAutoRelock.Location = new System.Drawing.Point(238, 312);
            this.cmbAutoRelock.Name = "cmbAutoRelock";
            this.cmbAutoRelock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutoRelock.Size = new System.Drawing.Size(235, 20);
            this.cmbAutoRelock.StyleController = this.layoutControl2;
            this.cmbAutoRelock.TabIndex = 28;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(84, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(388, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 26;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(84, 144);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(388, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 25;
            this.txtDescription.Tag = "Description";
            // 
            // spinDoorOpenTooLongTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorOpenTooLongTime, null);
            this.spinDoorOpenTooLongTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Location = new System.Drawing.Point(238, 424);
            this.spinDoorOpenTooLongTime.Name = "spinDoorOpenTooLongTime";
            this.spinDoorOpenTooLongTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorOpenTooLongTime.Properties.IsFloatValue = false;
            this.spinDoorOpenTooLongTime.Properties.Mask.EditMask = "N00";
            this.spinDoorOpenTooLongTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Size = new System.Drawing.Size(235, 20);
            this.spinDoorOpenTooLongTime.StyleController = this.layoutControl2;
            this.spinDoorOpenTooLongTime.TabIndex = 19;
            this.spinDoorOpenTooLongTime.Tag = "DoorOpenTooLongTime";
            // 
            // spinDoorUnlockDelayTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorUnlockDelayTime, null);
            this.spinDoorUnlockDelayTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorUnlockDelayTime.Location = new System.Drawing.Point(238, 396);
            this.spinDoorUnlockDelayTime.Name = "spinDoorUnlockDelayTime";
            this.spinDoorUnlockDelayTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorUnlockDelayTime.Properties.IsFloatValue = false;
            this.spinDoorUnlockDelayTime.Properties.Mask.EditMask = "N00";
            this.spinDoorUnlockDelayTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorUnlockDelayTime.Size = new System.Drawing.Size(235, 20);
            this.spinDoorUnlockDelayTime.StyleController = this.layoutControl2;
            this.spinDoorUnlockDelayTime.TabIndex = 18;
            this.spinDoorUnlockDelayTime.Tag = "DoorUnlockDelayTime";
            // 
            // spinDoorExtendedPulse
            // 
            this.controlIdExtender.SetControlId(this.spinDoorExtendedPulse, null);
            this.spinDoorExtendedPulse.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Location = new System.Drawing.Point(238, 368);
            this.spinDoorExtendedPulse.Name = "spinDoorExtendedPulse";
            this.spinDoorExtendedPulse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorExtendedPulse.Properties.IsFloatValue = false;
            this.spinDoorExtendedPulse.Properties.Mask.EditMask = "N00";
            this.spinDoorExtendedPulse.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Size = new System.Drawing.Size(235, 20);
            this.spinDoorExtendedPulse.StyleController = this.layoutControl2;
            this.spinDoorExtendedPulse.TabIndex = 17;
            this.spinDoorExtendedPulse.Tag = "DoorExtendedPulseTime";
            // 
            // spinDoorPulseTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorPulseTime, null);
            this.spinDoorPulseTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorPulseTime.Location = new System.Drawing.Point(238, 340);
            this.spinDoorPulseTime.Name = "spinDoorPulseTime";
            this.spinDoorPulseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorPulseTime.Properties.IsFloatValue = false;
            this.spinDoorPulseTime.Properties.Mask.EditMask = "N00";
            this.spinDoorPulseTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorPulseTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorPulseTime.Size = new System.Drawing.Size(235, 20);
            this.spinDoorPulseTime.StyleController = this.layoutControl2;
            this.spinDoorPulseTime.TabIndex = 16;
            this.spinDoorPulseTime.Tag = "DoorPulseTime";
            // 
            // checkDisableEventForcedDoorAlarm
            // 
            this.checkDisableEventForcedDoorAlarm.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkDisableEventForcedDoorAlarm, null);
            this.checkDisableEventForcedDoorAlarm.Location = new System.Drawing.Point(238, 534);
            this.checkDisableEventForcedDoorAlarm.Name = "checkDisableEventForcedDoorAlarm";
            this.checkDisableEventForcedDoorAlarm.Properties.Caption = "";
            this.checkDisableEventForcedDoorAlarm.Size = new System.Drawing.Size(235, 18);
            this.checkDisableEventForcedDoorAlarm.StyleController = this.layoutControl2;
            this.checkDisableEventForcedDoorAlarm.TabIndex = 34;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupDoorMode,
            this.groupSettings,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(483, 348);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemGroup,
            this.itemLCD,
            this.itemShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(483, 217);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(469, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(61, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(469, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(61, 13);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(0, 28);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(469, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(61, 13);
            // 
            // itemLCD
            // 
            this.itemLCD.Control = this.txtLcdMessage;
            this.itemLCD.CustomizationFormText = "itemLCD";
            this.itemLCD.Location = new System.Drawing.Point(0, 56);
            this.itemLCD.Name = "itemLCD";
            this.itemLCD.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLCD.Size = new System.Drawing.Size(469, 28);
            this.itemLCD.TextSize = new System.Drawing.Size(61, 13);
            // 
            // itemShortcut
            // 
            this.itemShortcut.Control = this.cmbKeypadShortcut;
            this.itemShortcut.CustomizationFormText = "itemShortcut";
            this.itemShortcut.Location = new System.Drawing.Point(0, 84);
            this.itemShortcut.Name = "itemShortcut";
            this.itemShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemShortcut.Size = new System.Drawing.Size(469, 28);
            this.itemShortcut.TextSize = new System.Drawing.Size(61, 13);
            // 
            // groupDoorMode
            // 
            this.groupDoorMode.CustomizationFormText = "groupDoorMode";
            this.groupDoorMode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultDoorMode,
            this.itemDoorModeSchedule});
            this.groupDoorMode.Location = new System.Drawing.Point(0, 217);
            this.groupDoorMode.Name = "groupDoorMode";
            this.groupDoorMode.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDoorMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDoorMode.Size = new System.Drawing.Size(483, 91);
            // 
            // itemDefaultDoorMode
            // 
            this.itemDefaultDoorMode.Control = this.lueDefaultDoorMode;
            this.itemDefaultDoorMode.CustomizationFormText = "itemDefaultDoorMode";
            this.itemDefaultDoorMode.Location = new System.Drawing.Point(0, 0);
            this.itemDefaultDoorMode.Name = "itemDefaultDoorMode";
            this.itemDefaultDoorMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefaultDoorMode.Size = new System.Drawing.Size(469, 28);
            this.itemDefaultDoorMode.TextSize = new System.Drawing.Size(112, 13);
            // 
            // itemDoorModeSchedule
            // 
            this.itemDoorModeSchedule.Control = this.lueDoorModeSchedule;
            this.itemDoorModeSchedule.CustomizationFormText = "itemDoorModeSchedule";
            this.itemDoorModeSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemDoorModeSchedule.Name = "itemDoorModeSchedule";
            this.itemDoorModeSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorModeSchedule.Size = new System.Drawing.Size(469, 28);
            this.itemDoorModeSchedule.TextSize = new System.Drawing.Size(112, 13);
            // 
            // groupSettings
            // 
            this.groupSettings.CustomizationFormText = "groupSettings";
            this.groupSettings.ExpandButtonVisible = true;
            this.groupSettings.Expanded = false;
            this.groupSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAutoRelock,
            this.itemDoorPulseTime,
            this.itemDoorUnlockDelayTime,
            this.itemCancelAlarmSignalizationUponDoorClosure,
            this.itemDoorOpenTooLongInPrealarmStates,
            this.itemDoorExtendedPulse,
            this.itemDoorOpenTooLongTime,
            this.itemDoorOpenTooLongPrealarmTime,
            this.emptySpaceItem1,
            this.itemDisableEventForcedDoorAlarm});
            this.groupSettings.Location = new System.Drawing.Point(0, 308);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSettings.Size = new System.Drawing.Size(483, 30);
            // 
            // itemAutoRelock
            // 
            this.itemAutoRelock.Control = this.cmbAutoRelock;
            this.itemAutoRelock.CustomizationFormText = "Auto-relock:";
            this.itemAutoRelock.Location = new System.Drawing.Point(0, 0);
            this.itemAutoRelock.Name = "itemAutoRelock";
            this.itemAutoRelock.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoRelock.Size = new System.Drawing.Size(477, 28);
            this.itemAutoRelock.Text = "Auto-relock:";
            this.itemAutoRelock.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorPulseTime
            // 
            this.itemDoorPulseTime.Control = this.spinDoorPulseTime;
            this.itemDoorPulseTime.CustomizationFormText = "Door pulse time:";
            this.itemDoorPulseTime.Location = new System.Drawing.Point(0, 28);
            this.itemDoorPulseTime.Name = "itemDoorPulseTime";
            this.itemDoorPulseTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorPulseTime.Size = new System.Drawing.Size(477, 28);
            this.itemDoorPulseTime.Text = "Door pulse time:";
            this.itemDoorPulseTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorUnlockDelayTime
            // 
            this.itemDoorUnlockDelayTime.Control = this.spinDoorUnlockDelayTime;
            this.itemDoorUnlockDelayTime.CustomizationFormText = "Door unlock delay time:";
            this.itemDoorUnlockDelayTime.Location = new System.Drawing.Point(0, 84);
            this.itemDoorUnlockDelayTime.Name = "itemDoorUnlockDelayTime";
            this.itemDoorUnlockDelayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorUnlockDelayTime.Size = new System.Drawing.Size(477, 28);
            this.itemDoorUnlockDelayTime.Text = "Door unlock delay time:";
            this.itemDoorUnlockDelayTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemCancelAlarmSignalizationUponDoorClosure
            // 
            this.itemCancelAlarmSignalizationUponDoorClosure.Control = this.checkCancelAlarmSignalizationUponDoorClosure;
            this.itemCancelAlarmSignalizationUponDoorClosure.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCancelAlarmSignalizationUponDoorClosure.CustomizationFormText = "itemCancelAlarmSignalizationUponDoorClosure";
            this.itemCancelAlarmSignalizationUponDoorClosure.Location = new System.Drawing.Point(0, 140);
            this.itemCancelAlarmSignalizationUponDoorClosure.Name = "itemCancelAlarmSignalizationUponDoorClosure";
            this.itemCancelAlarmSignalizationUponDoorClosure.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelAlarmSignalizationUponDoorClosure.Size = new System.Drawing.Size(477, 27);
            this.itemCancelAlarmSignalizationUponDoorClosure.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorOpenTooLongInPrealarmStates
            // 
            this.itemDoorOpenTooLongInPrealarmStates.Control = this.checkDoorOpenTooLongInPrealarmStates;
            this.itemDoorOpenTooLongInPrealarmStates.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDoorOpenTooLongInPrealarmStates.CustomizationFormText = "itemDoorOpenTooLongInPemanentStates";
            this.itemDoorOpenTooLongInPrealarmStates.Location = new System.Drawing.Point(0, 167);
            this.itemDoorOpenTooLongInPrealarmStates.Name = "itemDoorOpenTooLongInPrealarmStates";
            this.itemDoorOpenTooLongInPrealarmStates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongInPrealarmStates.Size = new System.Drawing.Size(477, 27);
            this.itemDoorOpenTooLongInPrealarmStates.Text = "itemDoorOpenTooLongInPemanentStates";
            this.itemDoorOpenTooLongInPrealarmStates.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorExtendedPulse
            // 
            this.itemDoorExtendedPulse.Control = this.spinDoorExtendedPulse;
            this.itemDoorExtendedPulse.CustomizationFormText = "Door extended pulse:";
            this.itemDoorExtendedPulse.Location = new System.Drawing.Point(0, 56);
            this.itemDoorExtendedPulse.Name = "itemDoorExtendedPulse";
            this.itemDoorExtendedPulse.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorExtendedPulse.Size = new System.Drawing.Size(477, 28);
            this.itemDoorExtendedPulse.Text = "Door extended pulse:";
            this.itemDoorExtendedPulse.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorOpenTooLongTime
            // 
            this.itemDoorOpenTooLongTime.Control = this.spinDoorOpenTooLongTime;
            this.itemDoorOpenTooLongTime.CustomizationFormText = "Door open too long time:";
            this.itemDoorOpenTooLongTime.Location = new System.Drawing.Point(0, 112);
            this.itemDoorOpenTooLongTime.Name = "itemDoorOpenTooLongTime";
            this.itemDoorOpenTooLongTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongTime.Size = new System.Drawing.Size(477, 28);
            this.itemDoorOpenTooLongTime.Text = "Door open too long time:";
            this.itemDoorOpenTooLongTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorOpenTooLongPrealarmTime
            // 
            this.itemDoorOpenTooLongPrealarmTime.Control = this.spinDoorOpenTooLongPrealarmTime;
            this.itemDoorOpenTooLongPrealarmTime.CustomizationFormText = "itemDoorOpenTooLongPrealarmTime";
            this.itemDoorOpenTooLongPrealarmTime.Location = new System.Drawing.Point(0, 194);
            this.itemDoorOpenTooLongPrealarmTime.Name = "itemDoorOpenTooLongPrealarmTime";
            this.itemDoorOpenTooLongPrealarmTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongPrealarmTime.Size = new System.Drawing.Size(477, 28);
            this.itemDoorOpenTooLongPrealarmTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 249);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(477, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDisableEventForcedDoorAlarm
            // 
            this.itemDisableEventForcedDoorAlarm.Control = this.checkDisableEventForcedDoorAlarm;
            this.itemDisableEventForcedDoorAlarm.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDisableEventForcedDoorAlarm.CustomizationFormText = "itemDisableEventForcedDoorAlarm";
            this.itemDisableEventForcedDoorAlarm.Location = new System.Drawing.Point(0, 222);
            this.itemDisableEventForcedDoorAlarm.Name = "itemDisableEventForcedDoorAlarm";
            this.itemDisableEventForcedDoorAlarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisableEventForcedDoorAlarm.Size = new System.Drawing.Size(477, 27);
            this.itemDisableEventForcedDoorAlarm.TextSize = new System.Drawing.Size(222, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 338);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(483, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.spinDoorPulseTime;
            this.layoutControlItem2.CustomizationFormText = "DoorPulseTime";
            this.layoutControlItem2.Location = new System.Drawing.Point(297, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem2.Text = "Door pulse time:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.spinDoorExtendedPulse;
            this.layoutControlItem3.CustomizationFormText = "DoorExtendedPulse:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem3.Text = "Door extended pulse:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.spinDoorUnlockDelayTime;
            this.layoutControlItem4.CustomizationFormText = "DoorUnlockDelayTime:";
            this.layoutControlItem4.Location = new System.Drawing.Point(297, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem4.Text = "Door unlock delay time:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.spinDoorOpenTooLongTime;
            this.layoutControlItem5.CustomizationFormText = "DoorOpenTooLongTime:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem5.Text = "Door open too long time:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtDescription;
            this.layoutControlItem11.CustomizationFormText = "Description:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(594, 136);
            this.layoutControlItem11.Text = "Description:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(166, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 28);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(487, 31);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKeypadShortcut});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(487, 59);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 0);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(487, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "itemKeypadShortcut";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem1.Name = "itemKeypadShortcut";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(487, 31);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(97, 13);
            // 
            // AccessDoorAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessDoorAddView";
            this.ParentHeight = 380;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 380);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongPrealarmTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDoorOpenTooLongInPrealarmStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelAlarmSignalizationUponDoorClosure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorModeSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDoorMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoRelock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorUnlockDelayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorExtendedPulse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorPulseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableEventForcedDoorAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDoorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultDoorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorModeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoRelock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorPulseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorUnlockDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelAlarmSignalizationUponDoorClosure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongInPrealarmStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorExtendedPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongPrealarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableEventForcedDoorAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
