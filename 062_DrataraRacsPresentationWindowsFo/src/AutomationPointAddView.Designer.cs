namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AutomationPointAddView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.lueSwitchedOffEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.checkRegisterEventOnSwitchedOff = new DevExpress.XtraEditors.CheckEdit();
            this.lueSwitchedOnEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.checkRegisterEventOnSwitchedOn = new DevExpress.XtraEditors.CheckEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDefaultState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkResuming = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSwitchingTimeUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbDelayBeforeSwitchingUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueScheduleMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinDelayBeforeSwitching = new DevExpress.XtraEditors.SpinEdit();
            this.spinSwitchingTime = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemResuming = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchingTimeUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayBeforeSwitching = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayBeforeSwitchingUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRegisterEventOnSwitchedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchedOnEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRegisterEventOnSwitchedOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchedOffEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupScheduleSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemScheduleMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDefaultState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOffEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOnEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResuming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSwitchingTimeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayBeforeSwitchingUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScheduleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayBeforeSwitching.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSwitchingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResuming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitchingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOnEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOffEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScheduleSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScheduleMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDefaultState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 398);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.lueSwitchedOffEvent);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnSwitchedOff);
            this.layoutControl2.Controls.Add(this.lueSwitchedOnEvent);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnSwitchedOn);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.cmbDefaultState);
            this.layoutControl2.Controls.Add(this.checkResuming);
            this.layoutControl2.Controls.Add(this.cmbSwitchingTimeUnit);
            this.layoutControl2.Controls.Add(this.cmbDelayBeforeSwitchingUnit);
            this.layoutControl2.Controls.Add(this.lueScheduleMode);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.spinDelayBeforeSwitching);
            this.layoutControl2.Controls.Add(this.spinSwitchingTime);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 378);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(123, 109);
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
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(320, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 58;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(123, 81);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(320, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 57;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.lueSwitchedOffEvent, null);
            this.lueSwitchedOffEvent.Enabled = false;
            this.lueSwitchedOffEvent.Location = new System.Drawing.Point(4, 450);
            this.lueSwitchedOffEvent.Name = "lueSwitchedOffEvent";
            this.lueSwitchedOffEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSwitchedOffEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueSwitchedOffEvent.Properties.DisplayMember = "CodeAndName";
            this.lueSwitchedOffEvent.Properties.ShowFooter = false;
            this.lueSwitchedOffEvent.Properties.ValueMember = "Code";
            this.lueSwitchedOffEvent.Size = new System.Drawing.Size(419, 20);
            this.lueSwitchedOffEvent.StyleController = this.layoutControl2;
            this.lueSwitchedOffEvent.TabIndex = 56;
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOff, null);
            this.checkRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(169, 411);
            this.checkRegisterEventOnSwitchedOff.Name = "checkRegisterEventOnSwitchedOff";
            this.checkRegisterEventOnSwitchedOff.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(254, 19);
            this.checkRegisterEventOnSwitchedOff.StyleController = this.layoutControl2;
            this.checkRegisterEventOnSwitchedOff.TabIndex = 55;
            this.checkRegisterEventOnSwitchedOff.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnSwitchedOffCheckedChanged);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.lueSwitchedOnEvent, null);
            this.lueSwitchedOnEvent.Enabled = false;
            this.lueSwitchedOnEvent.Location = new System.Drawing.Point(4, 383);
            this.lueSwitchedOnEvent.Name = "lueSwitchedOnEvent";
            this.lueSwitchedOnEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSwitchedOnEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueSwitchedOnEvent.Properties.DisplayMember = "CodeAndName";
            this.lueSwitchedOnEvent.Properties.ShowFooter = false;
            this.lueSwitchedOnEvent.Properties.ValueMember = "Code";
            this.lueSwitchedOnEvent.Size = new System.Drawing.Size(419, 20);
            this.lueSwitchedOnEvent.StyleController = this.layoutControl2;
            this.lueSwitchedOnEvent.TabIndex = 54;
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOn, null);
            this.checkRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(169, 344);
            this.checkRegisterEventOnSwitchedOn.Name = "checkRegisterEventOnSwitchedOn";
            this.checkRegisterEventOnSwitchedOn.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(254, 19);
            this.checkRegisterEventOnSwitchedOn.StyleController = this.layoutControl2;
            this.checkRegisterEventOnSwitchedOn.TabIndex = 6;
            this.checkRegisterEventOnSwitchedOn.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnSwitchedOnCheckedChanged);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, "Group");
            this.lueGroup.Location = new System.Drawing.Point(123, 53);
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
            this.lueGroup.Size = new System.Drawing.Size(320, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 31;
            this.lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueGroupButtonClick);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.cmbDefaultState, null);
            this.cmbDefaultState.Location = new System.Drawing.Point(120, 317);
            this.cmbDefaultState.Name = "cmbDefaultState";
            this.cmbDefaultState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDefaultState.Size = new System.Drawing.Size(303, 20);
            this.cmbDefaultState.StyleController = this.layoutControl2;
            this.cmbDefaultState.TabIndex = 53;
            this.cmbDefaultState.Tag = "DefaultState";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.checkResuming, null);
            this.checkResuming.Location = new System.Drawing.Point(123, 287);
            this.checkResuming.Name = "checkResuming";
            this.checkResuming.Properties.AutoWidth = true;
            this.checkResuming.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkResuming.Properties.Caption = "";
            this.checkResuming.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkResuming.Size = new System.Drawing.Size(19, 19);
            this.checkResuming.StyleController = this.layoutControl2;
            this.checkResuming.TabIndex = 51;
            this.checkResuming.Tag = "Resuming";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.cmbSwitchingTimeUnit, null);
            this.cmbSwitchingTimeUnit.Location = new System.Drawing.Point(376, 231);
            this.cmbSwitchingTimeUnit.Name = "cmbSwitchingTimeUnit";
            this.cmbSwitchingTimeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSwitchingTimeUnit.Size = new System.Drawing.Size(67, 20);
            this.cmbSwitchingTimeUnit.StyleController = this.layoutControl2;
            this.cmbSwitchingTimeUnit.TabIndex = 50;
            this.cmbSwitchingTimeUnit.Tag = "SwitchingTimeUnit";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.cmbDelayBeforeSwitchingUnit, null);
            this.cmbDelayBeforeSwitchingUnit.Location = new System.Drawing.Point(376, 259);
            this.cmbDelayBeforeSwitchingUnit.Name = "cmbDelayBeforeSwitchingUnit";
            this.cmbDelayBeforeSwitchingUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDelayBeforeSwitchingUnit.Size = new System.Drawing.Size(67, 20);
            this.cmbDelayBeforeSwitchingUnit.StyleController = this.layoutControl2;
            this.cmbDelayBeforeSwitchingUnit.TabIndex = 49;
            this.cmbDelayBeforeSwitchingUnit.Tag = "DelayBeforeSwitchingUnit";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.lueScheduleMode, null);
            this.lueScheduleMode.Location = new System.Drawing.Point(120, 345);
            this.lueScheduleMode.Name = "lueScheduleMode";
            this.lueScheduleMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueScheduleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueScheduleMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueScheduleMode.Properties.DisplayMember = "Name";
            this.lueScheduleMode.Properties.NullText = "[not defined]";
            this.lueScheduleMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueScheduleMode.Properties.ValueMember = "ID";
            this.lueScheduleMode.Size = new System.Drawing.Size(303, 20);
            this.lueScheduleMode.StyleController = this.layoutControl2;
            this.lueScheduleMode.TabIndex = 46;
            this.lueScheduleMode.Tag = "ScheduleMode";
            this.lueScheduleMode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueAuthenticationModeScheduleButtonClick);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(123, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(320, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 42;
            this.txtName.Tag = "Name";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(123, 137);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(320, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 41;
            this.txtDescription.Tag = "Description";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.spinDelayBeforeSwitching, null);
            this.spinDelayBeforeSwitching.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayBeforeSwitching.Location = new System.Drawing.Point(123, 259);
            this.spinDelayBeforeSwitching.Name = "spinDelayBeforeSwitching";
            this.spinDelayBeforeSwitching.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDelayBeforeSwitching.Properties.IsFloatValue = false;
            this.spinDelayBeforeSwitching.Properties.Mask.EditMask = "N00";
            this.spinDelayBeforeSwitching.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinDelayBeforeSwitching.Size = new System.Drawing.Size(245, 20);
            this.spinDelayBeforeSwitching.StyleController = this.layoutControl2;
            this.spinDelayBeforeSwitching.TabIndex = 29;
            this.spinDelayBeforeSwitching.Tag = "DelayBeforeSwitching";
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.spinSwitchingTime, null);
            this.spinSwitchingTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSwitchingTime.Location = new System.Drawing.Point(123, 231);
            this.spinSwitchingTime.Name = "spinSwitchingTime";
            this.spinSwitchingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSwitchingTime.Properties.IsFloatValue = false;
            this.spinSwitchingTime.Properties.Mask.EditMask = "N00";
            this.spinSwitchingTime.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinSwitchingTime.Size = new System.Drawing.Size(245, 20);
            this.spinSwitchingTime.StyleController = this.layoutControl2;
            this.spinSwitchingTime.TabIndex = 27;
            this.spinSwitchingTime.Tag = "SwitchingTime";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdvancedSettings,
            this.emptySpaceItem1,
            this.groupEventLog,
            this.groupScheduleSettings});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 378);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.ItemGroup,
            this.ItemLcdMessage,
            this.ItemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(450, 206);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(444, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(155, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(444, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemGroup
            // 
            this.ItemGroup.Control = this.lueGroup;
            this.ItemGroup.CustomizationFormText = "itemGroup";
            this.ItemGroup.Location = new System.Drawing.Point(0, 28);
            this.ItemGroup.Name = "ItemGroup";
            this.ItemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemGroup.Size = new System.Drawing.Size(444, 28);
            this.ItemGroup.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemLcdMessage
            // 
            this.ItemLcdMessage.Control = this.txtLcdMessage;
            this.ItemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.ItemLcdMessage.Location = new System.Drawing.Point(0, 56);
            this.ItemLcdMessage.Name = "ItemLcdMessage";
            this.ItemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLcdMessage.Size = new System.Drawing.Size(444, 28);
            this.ItemLcdMessage.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(444, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(113, 13);
            // 
            // groupAdvancedSettings
            // 
            this.groupAdvancedSettings.CustomizationFormText = "Settings";
            this.groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemResuming,
            this.itemSwitchingTime,
            this.itemSwitchingTimeUnit,
            this.itemDelayBeforeSwitching,
            this.itemDelayBeforeSwitchingUnit});
            this.groupAdvancedSettings.Location = new System.Drawing.Point(0, 206);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdvancedSettings.Size = new System.Drawing.Size(450, 107);
            this.groupAdvancedSettings.Text = "Settings";
            // 
            // itemResuming
            // 
            this.itemResuming.Control = this.checkResuming;
            this.itemResuming.CustomizationFormText = "itemResuming";
            this.itemResuming.Location = new System.Drawing.Point(0, 56);
            this.itemResuming.Name = "itemResuming";
            this.itemResuming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemResuming.Size = new System.Drawing.Size(444, 27);
            this.itemResuming.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemSwitchingTime
            // 
            this.itemSwitchingTime.Control = this.spinSwitchingTime;
            this.itemSwitchingTime.CustomizationFormText = "Switching time:";
            this.itemSwitchingTime.Location = new System.Drawing.Point(0, 0);
            this.itemSwitchingTime.Name = "itemSwitchingTime";
            this.itemSwitchingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchingTime.Size = new System.Drawing.Size(369, 28);
            this.itemSwitchingTime.Text = "Switching time:";
            this.itemSwitchingTime.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemSwitchingTimeUnit
            // 
            this.itemSwitchingTimeUnit.Control = this.cmbSwitchingTimeUnit;
            this.itemSwitchingTimeUnit.CustomizationFormText = "Switching time unit:";
            this.itemSwitchingTimeUnit.Location = new System.Drawing.Point(369, 0);
            this.itemSwitchingTimeUnit.Name = "itemSwitchingTimeUnit";
            this.itemSwitchingTimeUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchingTimeUnit.Size = new System.Drawing.Size(75, 28);
            this.itemSwitchingTimeUnit.Text = "Switching time unit:";
            this.itemSwitchingTimeUnit.TextSize = new System.Drawing.Size(0, 0);
            this.itemSwitchingTimeUnit.TextVisible = false;
            // 
            // itemDelayBeforeSwitching
            // 
            this.itemDelayBeforeSwitching.Control = this.spinDelayBeforeSwitching;
            this.itemDelayBeforeSwitching.CustomizationFormText = "Thread level:";
            this.itemDelayBeforeSwitching.Location = new System.Drawing.Point(0, 28);
            this.itemDelayBeforeSwitching.Name = "itemDelayBeforeSwitching";
            this.itemDelayBeforeSwitching.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayBeforeSwitching.Size = new System.Drawing.Size(369, 28);
            this.itemDelayBeforeSwitching.Text = "Delay before switching:";
            this.itemDelayBeforeSwitching.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDelayBeforeSwitchingUnit
            // 
            this.itemDelayBeforeSwitchingUnit.Control = this.cmbDelayBeforeSwitchingUnit;
            this.itemDelayBeforeSwitchingUnit.CustomizationFormText = "Delay before switching unit:";
            this.itemDelayBeforeSwitchingUnit.Location = new System.Drawing.Point(369, 28);
            this.itemDelayBeforeSwitchingUnit.Name = "itemDelayBeforeSwitchingUnit";
            this.itemDelayBeforeSwitchingUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayBeforeSwitchingUnit.Size = new System.Drawing.Size(75, 28);
            this.itemDelayBeforeSwitchingUnit.Text = "Delay before switching unit:";
            this.itemDelayBeforeSwitchingUnit.TextSize = new System.Drawing.Size(0, 0);
            this.itemDelayBeforeSwitchingUnit.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 367);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(450, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "Event Log";
            this.groupEventLog.ExpandButtonVisible = true;
            this.groupEventLog.Expanded = false;
            this.groupEventLog.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRegisterEventOnSwitchedOn,
            this.itemSwitchedOnEvent,
            this.itemRegisterEventOnSwitchedOff,
            this.itemSwitchedOffEvent});
            this.groupEventLog.Location = new System.Drawing.Point(0, 340);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupEventLog.Size = new System.Drawing.Size(450, 27);
            this.groupEventLog.Text = "Event Log";
            // 
            // itemRegisterEventOnSwitchedOn
            // 
            this.itemRegisterEventOnSwitchedOn.Control = this.checkRegisterEventOnSwitchedOn;
            this.itemRegisterEventOnSwitchedOn.CustomizationFormText = "itemRegisterEventOnSwitchedOn";
            this.itemRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnSwitchedOn.Name = "itemRegisterEventOnSwitchedOn";
            this.itemRegisterEventOnSwitchedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(427, 23);
            this.itemRegisterEventOnSwitchedOn.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOnEvent
            // 
            this.itemSwitchedOnEvent.Control = this.lueSwitchedOnEvent;
            this.itemSwitchedOnEvent.CustomizationFormText = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Location = new System.Drawing.Point(0, 23);
            this.itemSwitchedOnEvent.Name = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOnEvent.Size = new System.Drawing.Size(427, 44);
            this.itemSwitchedOnEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSwitchedOnEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemRegisterEventOnSwitchedOff
            // 
            this.itemRegisterEventOnSwitchedOff.Control = this.checkRegisterEventOnSwitchedOff;
            this.itemRegisterEventOnSwitchedOff.CustomizationFormText = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(0, 67);
            this.itemRegisterEventOnSwitchedOff.Name = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(427, 23);
            this.itemRegisterEventOnSwitchedOff.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOffEvent
            // 
            this.itemSwitchedOffEvent.Control = this.lueSwitchedOffEvent;
            this.itemSwitchedOffEvent.CustomizationFormText = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Location = new System.Drawing.Point(0, 90);
            this.itemSwitchedOffEvent.Name = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOffEvent.Size = new System.Drawing.Size(427, 44);
            this.itemSwitchedOffEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSwitchedOffEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // groupScheduleSettings
            // 
            this.groupScheduleSettings.CustomizationFormText = "Schedule";
            this.groupScheduleSettings.ExpandButtonVisible = true;
            this.groupScheduleSettings.Expanded = false;
            this.groupScheduleSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupScheduleSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemScheduleMode,
            this.layoutDefaultState});
            this.groupScheduleSettings.Location = new System.Drawing.Point(0, 313);
            this.groupScheduleSettings.Name = "groupScheduleSettings";
            this.groupScheduleSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupScheduleSettings.Size = new System.Drawing.Size(450, 27);
            this.groupScheduleSettings.Text = "Schedule";
            // 
            // itemScheduleMode
            // 
            this.itemScheduleMode.Control = this.lueScheduleMode;
            this.itemScheduleMode.CustomizationFormText = "Schedule mode :";
            this.itemScheduleMode.Location = new System.Drawing.Point(0, 28);
            this.itemScheduleMode.Name = "itemScheduleMode";
            this.itemScheduleMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScheduleMode.Size = new System.Drawing.Size(427, 28);
            this.itemScheduleMode.Text = "Schedule mode :";
            this.itemScheduleMode.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutDefaultState
            // 
            this.layoutDefaultState.Control = this.cmbDefaultState;
            this.layoutDefaultState.CustomizationFormText = "Default state:";
            this.layoutDefaultState.Location = new System.Drawing.Point(0, 0);
            this.layoutDefaultState.Name = "layoutDefaultState";
            this.layoutDefaultState.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutDefaultState.Size = new System.Drawing.Size(427, 28);
            this.layoutDefaultState.Text = "Default state:";
            this.layoutDefaultState.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.spinSwitchingTime;
            this.layoutControlItem5.CustomizationFormText = "MaxFailedAttempts";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem5.Text = "Max failed attempts:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.spinDelayBeforeSwitching;
            this.layoutControlItem7.CustomizationFormText = "ThreadLevel";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem7.Text = "Thread level:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.txtDescription;
            this.layoutControlItem19.CustomizationFormText = "Description:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(710, 108);
            this.layoutControlItem19.Text = "Description:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(181, 13);
            // 
            // AutomationPointAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AutomationPointAddView";
            this.Size = new System.Drawing.Size(450, 426);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOffEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOnEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResuming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSwitchingTimeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayBeforeSwitchingUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScheduleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayBeforeSwitching.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSwitchingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResuming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitchingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOnEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOffEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScheduleSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScheduleMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDefaultState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SpinEdit spinDelayBeforeSwitching;
        private DevExpress.XtraEditors.SpinEdit spinSwitchingTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayBeforeSwitching;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.LookUpEdit lueScheduleMode;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemScheduleMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSwitchingTimeUnit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDelayBeforeSwitchingUnit;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingTimeUnit;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayBeforeSwitchingUnit;
        private DevExpress.XtraEditors.CheckEdit checkResuming;
        private DevExpress.XtraLayout.LayoutControlItem itemResuming;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDefaultState;
        private DevExpress.XtraLayout.LayoutControlItem layoutDefaultState;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        protected DevExpress.XtraLayout.LayoutControlItem ItemGroup;
        private DevExpress.XtraLayout.LayoutControlGroup groupScheduleSettings;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOn;
        private DevExpress.XtraEditors.LookUpEdit lueSwitchedOffEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOff;
        private DevExpress.XtraEditors.LookUpEdit lueSwitchedOnEvent;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOnEvent;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOff;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOffEvent;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        protected DevExpress.XtraLayout.LayoutControlItem ItemLcdMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;



    }
}
