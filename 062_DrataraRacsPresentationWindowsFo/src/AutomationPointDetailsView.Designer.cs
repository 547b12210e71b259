namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AutomationPointDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointDetailsView));
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.chxResumeRetriger = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.cmbDelayBeforeSwitchingUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSwitchingTimeUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinDelayBeforeSwitching = new DevExpress.XtraEditors.SpinEdit();
            this.spinSwitchingTime = new DevExpress.XtraEditors.SpinEdit();
            this.cmbDefaultState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueScheduleMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.checkRegisterEventOnSwitchedOn = new DevExpress.XtraEditors.CheckEdit();
            this.txtSwitchedOnEvent = new DevExpress.XtraEditors.TextEdit();
            this.checkRegisterEventOnSwitchedOff = new DevExpress.XtraEditors.CheckEdit();
            this.txtSwitchedOffEvent = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemResuming = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayBeforeSwitching = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchingTimeUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayBeforeSwitchingUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupScheduleSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemScheduleMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDefaultState = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRegisterEventOnSwitchedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchedOnEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRegisterEventOnSwitchedOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchedOffEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxResumeRetriger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayBeforeSwitchingUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSwitchingTimeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayBeforeSwitching.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSwitchingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScheduleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwitchedOnEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwitchedOffEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResuming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitchingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScheduleSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScheduleMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDefaultState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOnEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOffEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.txtLcdMessage);
            this.layoutControl1.Controls.Add(this.txtSwitchedOffEvent);
            this.layoutControl1.Controls.Add(this.checkRegisterEventOnSwitchedOff);
            this.layoutControl1.Controls.Add(this.txtSwitchedOnEvent);
            this.layoutControl1.Controls.Add(this.checkRegisterEventOnSwitchedOn);
            this.layoutControl1.Controls.Add(this.txtGroup);
            this.layoutControl1.Controls.Add(this.lueScheduleMode);
            this.layoutControl1.Controls.Add(this.spinSwitchingTime);
            this.layoutControl1.Controls.Add(this.spinDelayBeforeSwitching);
            this.layoutControl1.Controls.Add(this.cmbSwitchingTimeUnit);
            this.layoutControl1.Controls.Add(this.cmbDelayBeforeSwitchingUnit);
            this.layoutControl1.Controls.Add(this.cmbDefaultState);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.chxResumeRetriger);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1720, 436);
            this.layoutControl1.Controls.SetChildIndex(this.chxResumeRetriger, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbDefaultState, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbDelayBeforeSwitchingUnit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbSwitchingTimeUnit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDelayBeforeSwitching, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinSwitchingTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueScheduleMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkRegisterEventOnSwitchedOn, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtSwitchedOnEvent, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkRegisterEventOnSwitchedOff, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtSwitchedOffEvent, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLcdMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.groupEventLog,
            this.groupScheduleSettings,
            this.groupAdvancedSettings,
            this.emptySpaceItem6,
            this.groupGeneral,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1720, 436);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(447, 223);
            this.emptySpaceItem1.Size = new System.Drawing.Size(454, 45);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1716, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1720, 31);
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
            this.lblError.Size = new System.Drawing.Size(1720, 20);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(118, 199);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(322, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 22;
            // 
            // chxResumeRetriger
            // 
            this.chxResumeRetriger.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chxResumeRetriger, null);
            this.chxResumeRetriger.Location = new System.Drawing.Point(579, 198);
            this.chxResumeRetriger.Name = "chxResumeRetriger";
            this.chxResumeRetriger.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chxResumeRetriger.Properties.Appearance.Options.UseFont = true;
            this.chxResumeRetriger.Properties.AutoWidth = true;
            this.chxResumeRetriger.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chxResumeRetriger.Properties.Caption = "";
            this.chxResumeRetriger.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chxResumeRetriger.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chxResumeRetriger.Properties.ReadOnly = true;
            this.chxResumeRetriger.Size = new System.Drawing.Size(18, 18);
            this.chxResumeRetriger.StyleController = this.layoutControl1;
            this.chxResumeRetriger.TabIndex = 13;
            this.chxResumeRetriger.Tag = "Resume";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(118, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(322, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 23;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(118, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(322, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 29;
            // 
            // cmbDelayBeforeSwitchingUnit
            // 
            this.controlIdExtender.SetControlId(this.cmbDelayBeforeSwitchingUnit, null);
            this.cmbDelayBeforeSwitchingUnit.Location = new System.Drawing.Point(796, 170);
            this.cmbDelayBeforeSwitchingUnit.Name = "cmbDelayBeforeSwitchingUnit";
            this.cmbDelayBeforeSwitchingUnit.Size = new System.Drawing.Size(98, 20);
            this.cmbDelayBeforeSwitchingUnit.StyleController = this.layoutControl1;
            this.cmbDelayBeforeSwitchingUnit.TabIndex = 36;
            this.cmbDelayBeforeSwitchingUnit.Tag = "DelayBeforeSwitchingUnit";
            // 
            // cmbSwitchingTimeUnit
            // 
            this.controlIdExtender.SetControlId(this.cmbSwitchingTimeUnit, null);
            this.cmbSwitchingTimeUnit.Location = new System.Drawing.Point(796, 142);
            this.cmbSwitchingTimeUnit.Name = "cmbSwitchingTimeUnit";
            this.cmbSwitchingTimeUnit.Size = new System.Drawing.Size(98, 20);
            this.cmbSwitchingTimeUnit.StyleController = this.layoutControl1;
            this.cmbSwitchingTimeUnit.TabIndex = 37;
            this.cmbSwitchingTimeUnit.Tag = "SwitchingTimeUnit";
            // 
            // spinDelayBeforeSwitching
            // 
            this.controlIdExtender.SetControlId(this.spinDelayBeforeSwitching, null);
            this.spinDelayBeforeSwitching.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayBeforeSwitching.Location = new System.Drawing.Point(579, 170);
            this.spinDelayBeforeSwitching.Name = "spinDelayBeforeSwitching";
            this.spinDelayBeforeSwitching.Properties.IsFloatValue = false;
            this.spinDelayBeforeSwitching.Properties.Mask.EditMask = "N00";
            this.spinDelayBeforeSwitching.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinDelayBeforeSwitching.Size = new System.Drawing.Size(209, 20);
            this.spinDelayBeforeSwitching.StyleController = this.layoutControl1;
            this.spinDelayBeforeSwitching.TabIndex = 38;
            this.spinDelayBeforeSwitching.Tag = "DelayBeforeSwitching";
            // 
            // spinSwitchingTime
            // 
            this.controlIdExtender.SetControlId(this.spinSwitchingTime, null);
            this.spinSwitchingTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSwitchingTime.Location = new System.Drawing.Point(579, 142);
            this.spinSwitchingTime.Name = "spinSwitchingTime";
            this.spinSwitchingTime.Properties.IsFloatValue = false;
            this.spinSwitchingTime.Properties.Mask.EditMask = "N00";
            this.spinSwitchingTime.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinSwitchingTime.Size = new System.Drawing.Size(209, 20);
            this.spinSwitchingTime.StyleController = this.layoutControl1;
            this.spinSwitchingTime.TabIndex = 39;
            this.spinSwitchingTime.Tag = "SwitchingTime";
            // 
            // cmbDefaultState
            // 
            this.controlIdExtender.SetControlId(this.cmbDefaultState, null);
            this.cmbDefaultState.Location = new System.Drawing.Point(542, 59);
            this.cmbDefaultState.Name = "cmbDefaultState";
            this.cmbDefaultState.Size = new System.Drawing.Size(352, 20);
            this.cmbDefaultState.StyleController = this.layoutControl1;
            this.cmbDefaultState.TabIndex = 35;
            this.cmbDefaultState.Tag = "DefaultState";
            // 
            // lueScheduleMode
            // 
            this.controlIdExtender.SetControlId(this.lueScheduleMode, null);
            this.lueScheduleMode.Location = new System.Drawing.Point(542, 87);
            this.lueScheduleMode.Name = "lueScheduleMode";
            this.lueScheduleMode.Properties.NullText = "";
            this.lueScheduleMode.Size = new System.Drawing.Size(352, 20);
            this.lueScheduleMode.StyleController = this.layoutControl1;
            this.lueScheduleMode.TabIndex = 40;
            this.lueScheduleMode.Tag = "ScheduleMode";
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.Location = new System.Drawing.Point(118, 115);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(322, 20);
            this.txtGroup.StyleController = this.layoutControl1;
            this.txtGroup.TabIndex = 41;
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(118, 143);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Size = new System.Drawing.Size(322, 20);
            this.txtLcdMessage.StyleController = this.layoutControl1;
            this.txtLcdMessage.TabIndex = 46;
            // 
            // checkRegisterEventOnSwitchedOn
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOn, null);
            this.checkRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(1082, 59);
            this.checkRegisterEventOnSwitchedOn.Name = "checkRegisterEventOnSwitchedOn";
            this.checkRegisterEventOnSwitchedOn.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(503, 18);
            this.checkRegisterEventOnSwitchedOn.StyleController = this.layoutControl1;
            this.checkRegisterEventOnSwitchedOn.TabIndex = 42;
            // 
            // txtSwitchedOnEvent
            // 
            this.controlIdExtender.SetControlId(this.txtSwitchedOnEvent, null);
            this.txtSwitchedOnEvent.Location = new System.Drawing.Point(1082, 85);
            this.txtSwitchedOnEvent.Name = "txtSwitchedOnEvent";
            this.txtSwitchedOnEvent.Size = new System.Drawing.Size(503, 20);
            this.txtSwitchedOnEvent.StyleController = this.layoutControl1;
            this.txtSwitchedOnEvent.TabIndex = 43;
            // 
            // checkRegisterEventOnSwitchedOff
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOff, null);
            this.checkRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(1082, 113);
            this.checkRegisterEventOnSwitchedOff.Name = "checkRegisterEventOnSwitchedOff";
            this.checkRegisterEventOnSwitchedOff.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(503, 18);
            this.checkRegisterEventOnSwitchedOff.StyleController = this.layoutControl1;
            this.checkRegisterEventOnSwitchedOff.TabIndex = 44;
            // 
            // txtSwitchedOffEvent
            // 
            this.controlIdExtender.SetControlId(this.txtSwitchedOffEvent, null);
            this.txtSwitchedOffEvent.Location = new System.Drawing.Point(1082, 139);
            this.txtSwitchedOffEvent.Name = "txtSwitchedOffEvent";
            this.txtSwitchedOffEvent.Size = new System.Drawing.Size(503, 20);
            this.txtSwitchedOffEvent.StyleController = this.layoutControl1;
            this.txtSwitchedOffEvent.TabIndex = 45;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1720, 168);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(118, 171);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(322, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 47;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.itemName,
            this.itemDescription,
            this.ItemGroup,
            this.ItemLcdMessage,
            this.ItemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(447, 237);
            this.groupGeneral.Text = "General";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtID;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem12.CustomizationFormText = "ID:";
            this.layoutControlItem12.FillControlToClientArea = false;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Size = new System.Drawing.Size(441, 28);
            this.layoutControlItem12.Text = "ID:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.FillControlToClientArea = false;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(441, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 140);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(156, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(441, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemGroup
            // 
            this.ItemGroup.Control = this.txtGroup;
            this.ItemGroup.CustomizationFormText = "itemGroup";
            this.ItemGroup.Location = new System.Drawing.Point(0, 56);
            this.ItemGroup.Name = "ItemGroup";
            this.ItemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemGroup.Size = new System.Drawing.Size(441, 28);
            this.ItemGroup.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemLcdMessage
            // 
            this.ItemLcdMessage.Control = this.txtLcdMessage;
            this.ItemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.ItemLcdMessage.Location = new System.Drawing.Point(0, 84);
            this.ItemLcdMessage.Name = "ItemLcdMessage";
            this.ItemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLcdMessage.Size = new System.Drawing.Size(441, 28);
            this.ItemLcdMessage.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 112);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(441, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(99, 13);
            // 
            // groupAdvancedSettings
            // 
            this.groupAdvancedSettings.CustomizationFormText = "groupAdvancedSettings";
            this.groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem8,
            this.itemResuming,
            this.itemSwitchingTime,
            this.itemDelayBeforeSwitching,
            this.itemSwitchingTimeUnit,
            this.itemDelayBeforeSwitchingUnit});
            this.groupAdvancedSettings.Location = new System.Drawing.Point(447, 114);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdvancedSettings.Size = new System.Drawing.Size(454, 109);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(151, 56);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(297, 26);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemResuming
            // 
            this.itemResuming.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemResuming.AppearanceItemCaption.Options.UseFont = true;
            this.itemResuming.Control = this.chxResumeRetriger;
            this.itemResuming.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemResuming.CustomizationFormText = "Resume:";
            this.itemResuming.FillControlToClientArea = false;
            this.itemResuming.Location = new System.Drawing.Point(0, 56);
            this.itemResuming.Name = "itemResuming";
            this.itemResuming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemResuming.Size = new System.Drawing.Size(151, 26);
            this.itemResuming.Text = "Resume:";
            this.itemResuming.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemSwitchingTime
            // 
            this.itemSwitchingTime.Control = this.spinSwitchingTime;
            this.itemSwitchingTime.CustomizationFormText = "Switching time:";
            this.itemSwitchingTime.Location = new System.Drawing.Point(0, 0);
            this.itemSwitchingTime.Name = "itemSwitchingTime";
            this.itemSwitchingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchingTime.Size = new System.Drawing.Size(342, 28);
            this.itemSwitchingTime.Text = "Switching time:";
            this.itemSwitchingTime.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDelayBeforeSwitching
            // 
            this.itemDelayBeforeSwitching.Control = this.spinDelayBeforeSwitching;
            this.itemDelayBeforeSwitching.CustomizationFormText = "Delay before switching:";
            this.itemDelayBeforeSwitching.Location = new System.Drawing.Point(0, 28);
            this.itemDelayBeforeSwitching.Name = "itemDelayBeforeSwitching";
            this.itemDelayBeforeSwitching.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayBeforeSwitching.Size = new System.Drawing.Size(342, 28);
            this.itemDelayBeforeSwitching.Text = "Delay before switching:";
            this.itemDelayBeforeSwitching.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemSwitchingTimeUnit
            // 
            this.itemSwitchingTimeUnit.Control = this.cmbSwitchingTimeUnit;
            this.itemSwitchingTimeUnit.CustomizationFormText = "Switching time unit:";
            this.itemSwitchingTimeUnit.Location = new System.Drawing.Point(342, 0);
            this.itemSwitchingTimeUnit.Name = "itemSwitchingTimeUnit";
            this.itemSwitchingTimeUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchingTimeUnit.Size = new System.Drawing.Size(106, 28);
            this.itemSwitchingTimeUnit.Text = "Switching time unit:";
            this.itemSwitchingTimeUnit.TextSize = new System.Drawing.Size(0, 0);
            this.itemSwitchingTimeUnit.TextVisible = false;
            // 
            // itemDelayBeforeSwitchingUnit
            // 
            this.itemDelayBeforeSwitchingUnit.Control = this.cmbDelayBeforeSwitchingUnit;
            this.itemDelayBeforeSwitchingUnit.CustomizationFormText = "Delay before switching unit:";
            this.itemDelayBeforeSwitchingUnit.Location = new System.Drawing.Point(342, 28);
            this.itemDelayBeforeSwitchingUnit.Name = "itemDelayBeforeSwitchingUnit";
            this.itemDelayBeforeSwitchingUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayBeforeSwitchingUnit.Size = new System.Drawing.Size(106, 28);
            this.itemDelayBeforeSwitchingUnit.Text = "Delay before switching unit:";
            this.itemDelayBeforeSwitchingUnit.TextSize = new System.Drawing.Size(0, 0);
            this.itemDelayBeforeSwitchingUnit.TextVisible = false;
            // 
            // groupScheduleSettings
            // 
            this.groupScheduleSettings.CustomizationFormText = "groupScheduleSettings";
            this.groupScheduleSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemScheduleMode,
            this.layoutDefaultState});
            this.groupScheduleSettings.Location = new System.Drawing.Point(447, 31);
            this.groupScheduleSettings.Name = "groupScheduleSettings";
            this.groupScheduleSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupScheduleSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupScheduleSettings.Size = new System.Drawing.Size(454, 83);
            // 
            // itemScheduleMode
            // 
            this.itemScheduleMode.Control = this.lueScheduleMode;
            this.itemScheduleMode.CustomizationFormText = "Schedule mode:";
            this.itemScheduleMode.Location = new System.Drawing.Point(0, 28);
            this.itemScheduleMode.Name = "itemScheduleMode";
            this.itemScheduleMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScheduleMode.Size = new System.Drawing.Size(448, 28);
            this.itemScheduleMode.Text = "Schedule mode:";
            this.itemScheduleMode.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutDefaultState
            // 
            this.layoutDefaultState.Control = this.cmbDefaultState;
            this.layoutDefaultState.CustomizationFormText = "Default state:";
            this.layoutDefaultState.Location = new System.Drawing.Point(0, 0);
            this.layoutDefaultState.MaxSize = new System.Drawing.Size(448, 28);
            this.layoutDefaultState.MinSize = new System.Drawing.Size(448, 28);
            this.layoutDefaultState.Name = "layoutDefaultState";
            this.layoutDefaultState.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutDefaultState.Size = new System.Drawing.Size(448, 28);
            this.layoutDefaultState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutDefaultState.Text = "Default state:";
            this.layoutDefaultState.TextSize = new System.Drawing.Size(76, 13);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "groupEventLog";
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRegisterEventOnSwitchedOn,
            this.itemSwitchedOnEvent,
            this.itemRegisterEventOnSwitchedOff,
            this.itemSwitchedOffEvent});
            this.groupEventLog.Location = new System.Drawing.Point(901, 31);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupEventLog.Size = new System.Drawing.Size(691, 135);
            // 
            // itemRegisterEventOnSwitchedOn
            // 
            this.itemRegisterEventOnSwitchedOn.Control = this.checkRegisterEventOnSwitchedOn;
            this.itemRegisterEventOnSwitchedOn.CustomizationFormText = "itemRegisterEventOnSwitchedOn";
            this.itemRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnSwitchedOn.Name = "itemRegisterEventOnSwitchedOn";
            this.itemRegisterEventOnSwitchedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(685, 26);
            this.itemRegisterEventOnSwitchedOn.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOnEvent
            // 
            this.itemSwitchedOnEvent.AppearanceItemCaption.Options.UseFont = true;
            this.itemSwitchedOnEvent.Control = this.txtSwitchedOnEvent;
            this.itemSwitchedOnEvent.CustomizationFormText = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Location = new System.Drawing.Point(0, 26);
            this.itemSwitchedOnEvent.Name = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOnEvent.Size = new System.Drawing.Size(685, 28);
            this.itemSwitchedOnEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemRegisterEventOnSwitchedOff
            // 
            this.itemRegisterEventOnSwitchedOff.Control = this.checkRegisterEventOnSwitchedOff;
            this.itemRegisterEventOnSwitchedOff.CustomizationFormText = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(0, 54);
            this.itemRegisterEventOnSwitchedOff.Name = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(685, 26);
            this.itemRegisterEventOnSwitchedOff.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOffEvent
            // 
            this.itemSwitchedOffEvent.Control = this.txtSwitchedOffEvent;
            this.itemSwitchedOffEvent.CustomizationFormText = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Location = new System.Drawing.Point(0, 80);
            this.itemSwitchedOffEvent.Name = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOffEvent.Size = new System.Drawing.Size(685, 28);
            this.itemSwitchedOffEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(901, 166);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(691, 102);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(1592, 31);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(128, 237);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AutomationPointDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AutomationPointDetailsView";
            this.Size = new System.Drawing.Size(1720, 456);
            this.Load += new System.EventHandler(this.AutomationPointDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxResumeRetriger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayBeforeSwitchingUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSwitchingTimeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayBeforeSwitching.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSwitchingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScheduleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwitchedOnEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSwitchedOffEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResuming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayBeforeSwitchingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScheduleSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScheduleMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDefaultState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOnEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOffEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit chxResumeRetriger;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDefaultState;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDelayBeforeSwitchingUnit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSwitchingTimeUnit;
        private DevExpress.XtraEditors.SpinEdit spinSwitchingTime;
        private DevExpress.XtraEditors.SpinEdit spinDelayBeforeSwitching;
        private DevExpress.XtraEditors.LookUpEdit lueScheduleMode;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraEditors.TextEdit txtSwitchedOffEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOff;
        private DevExpress.XtraEditors.TextEdit txtSwitchedOnEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        protected DevExpress.XtraLayout.LayoutControlItem ItemGroup;
        protected DevExpress.XtraLayout.LayoutControlItem ItemLcdMessage;
        protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem itemResuming;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayBeforeSwitching;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingTimeUnit;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayBeforeSwitchingUnit;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOnEvent;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOff;
        private DevExpress.XtraLayout.LayoutControlGroup groupScheduleSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemScheduleMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutDefaultState;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOffEvent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
