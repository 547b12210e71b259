namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AutomationPointEditView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointEditView));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            lueSwitchedOffEvent = new DevExpress.XtraEditors.LookUpEdit();
            checkRegisterEventOnSwitchedOff = new DevExpress.XtraEditors.CheckEdit();
            lueSwitchedOnEvent = new DevExpress.XtraEditors.LookUpEdit();
            checkRegisterEventOnSwitchedOn = new DevExpress.XtraEditors.CheckEdit();
            lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            cmbDefaultState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbDelayBeforeSwitchingUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbSwitchingTimeUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lueScheduleMode = new DevExpress.XtraEditors.LookUpEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            spinSwitchingTime = new DevExpress.XtraEditors.SpinEdit();
            spinDelayBeforeSwitching = new DevExpress.XtraEditors.SpinEdit();
            checkResuming = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            ItemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            itemSwitchingTime = new DevExpress.XtraLayout.LayoutControlItem();
            itemDelayBeforeSwitching = new DevExpress.XtraLayout.LayoutControlItem();
            itemSwitchingTimeUnit = new DevExpress.XtraLayout.LayoutControlItem();
            itemDelayBeforeSwitchingUnit = new DevExpress.XtraLayout.LayoutControlItem();
            itemResuming = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            itemRegisterEventOnSwitchedOn = new DevExpress.XtraLayout.LayoutControlItem();
            itemSwitchedOnEvent = new DevExpress.XtraLayout.LayoutControlItem();
            itemRegisterEventOnSwitchedOff = new DevExpress.XtraLayout.LayoutControlItem();
            itemSwitchedOffEvent = new DevExpress.XtraLayout.LayoutControlItem();
            groupScheduleSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            itemScheduleMode = new DevExpress.XtraLayout.LayoutControlItem();
            layoutDefaultState = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueSwitchedOffEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueSwitchedOnEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDefaultState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDelayBeforeSwitchingUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSwitchingTimeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueScheduleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinSwitchingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinDelayBeforeSwitching.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkResuming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDelayBeforeSwitching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchingTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDelayBeforeSwitchingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemResuming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOnEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOffEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupScheduleSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemScheduleMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutDefaultState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 405);
            layoutControlBase.Size = new System.Drawing.Size(450, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImage = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(cmbKeypadShortcut);
            layoutControl2.Controls.Add(txtLcdMessage);
            layoutControl2.Controls.Add(lueSwitchedOffEvent);
            layoutControl2.Controls.Add(checkRegisterEventOnSwitchedOff);
            layoutControl2.Controls.Add(lueSwitchedOnEvent);
            layoutControl2.Controls.Add(checkRegisterEventOnSwitchedOn);
            layoutControl2.Controls.Add(lueGroup);
            layoutControl2.Controls.Add(cmbDefaultState);
            layoutControl2.Controls.Add(cmbDelayBeforeSwitchingUnit);
            layoutControl2.Controls.Add(cmbSwitchingTimeUnit);
            layoutControl2.Controls.Add(lueScheduleMode);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(spinSwitchingTime);
            layoutControl2.Controls.Add(spinDelayBeforeSwitching);
            layoutControl2.Controls.Add(checkResuming);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(450, 385);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            controlIdExtender.SetControlId(cmbKeypadShortcut, null);
            cmbKeypadShortcut.Location = new System.Drawing.Point(132, 140);
            cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            cmbKeypadShortcut.Properties.DisplayMember = "Name";
            cmbKeypadShortcut.Properties.PopupSizeable = false;
            cmbKeypadShortcut.Properties.ShowHeader = false;
            cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbKeypadShortcut.Properties.ValueMember = "Value";
            cmbKeypadShortcut.Size = new System.Drawing.Size(294, 20);
            cmbKeypadShortcut.StyleController = layoutControl2;
            cmbKeypadShortcut.TabIndex = 60;
            cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            controlIdExtender.SetControlId(txtLcdMessage, null);
            txtLcdMessage.Location = new System.Drawing.Point(132, 112);
            txtLcdMessage.Name = "txtLcdMessage";
            txtLcdMessage.Properties.MaxLength = 32;
            txtLcdMessage.Size = new System.Drawing.Size(294, 20);
            txtLcdMessage.StyleController = layoutControl2;
            txtLcdMessage.TabIndex = 59;
            txtLcdMessage.Tag = "LcdMessage";
            // 
            // lueSwitchedOffEvent
            // 
            controlIdExtender.SetControlId(lueSwitchedOffEvent, null);
            lueSwitchedOffEvent.Location = new System.Drawing.Point(4, 494);
            lueSwitchedOffEvent.Name = "lueSwitchedOffEvent";
            lueSwitchedOffEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueSwitchedOffEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            lueSwitchedOffEvent.Properties.DisplayMember = "CodeAndName";
            lueSwitchedOffEvent.Properties.ShowFooter = false;
            lueSwitchedOffEvent.Properties.ValueMember = "Code";
            lueSwitchedOffEvent.Size = new System.Drawing.Size(419, 20);
            lueSwitchedOffEvent.StyleController = layoutControl2;
            lueSwitchedOffEvent.TabIndex = 58;
            // 
            // checkRegisterEventOnSwitchedOff
            // 
            controlIdExtender.SetControlId(checkRegisterEventOnSwitchedOff, null);
            checkRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(178, 451);
            checkRegisterEventOnSwitchedOff.Name = "checkRegisterEventOnSwitchedOff";
            checkRegisterEventOnSwitchedOff.Properties.Caption = "";
            checkRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(245, 18);
            checkRegisterEventOnSwitchedOff.StyleController = layoutControl2;
            checkRegisterEventOnSwitchedOff.TabIndex = 57;
            checkRegisterEventOnSwitchedOff.CheckedChanged += new System.EventHandler(CheckRegisterEventOnSwitchedOffCheckedChanged);
            // 
            // lueSwitchedOnEvent
            // 
            controlIdExtender.SetControlId(lueSwitchedOnEvent, null);
            lueSwitchedOnEvent.Location = new System.Drawing.Point(4, 423);
            lueSwitchedOnEvent.Name = "lueSwitchedOnEvent";
            lueSwitchedOnEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueSwitchedOnEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            lueSwitchedOnEvent.Properties.DisplayMember = "CodeAndName";
            lueSwitchedOnEvent.Properties.ShowFooter = false;
            lueSwitchedOnEvent.Properties.ValueMember = "Code";
            lueSwitchedOnEvent.Size = new System.Drawing.Size(419, 20);
            lueSwitchedOnEvent.StyleController = layoutControl2;
            lueSwitchedOnEvent.TabIndex = 56;
            // 
            // checkRegisterEventOnSwitchedOn
            // 
            controlIdExtender.SetControlId(checkRegisterEventOnSwitchedOn, null);
            checkRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(178, 380);
            checkRegisterEventOnSwitchedOn.Name = "checkRegisterEventOnSwitchedOn";
            checkRegisterEventOnSwitchedOn.Properties.Caption = "";
            checkRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(245, 18);
            checkRegisterEventOnSwitchedOn.StyleController = layoutControl2;
            checkRegisterEventOnSwitchedOn.TabIndex = 55;
            checkRegisterEventOnSwitchedOn.CheckedChanged += new System.EventHandler(CheckRegisterEventOnSwitchedOnCheckedChanged);
            // 
            // lueGroup
            // 
            controlIdExtender.SetControlId(lueGroup, "Group");
            lueGroup.Location = new System.Drawing.Point(132, 84);
            lueGroup.Name = "lueGroup";
            lueGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lueGroup.Properties.DisplayMember = "Name";
            lueGroup.Properties.ValueMember = "ID";
            lueGroup.Size = new System.Drawing.Size(294, 20);
            lueGroup.StyleController = layoutControl2;
            lueGroup.TabIndex = 31;
            lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueGroupButtonClick);
            // 
            // cmbDefaultState
            // 
            controlIdExtender.SetControlId(cmbDefaultState, null);
            cmbDefaultState.Location = new System.Drawing.Point(129, 350);
            cmbDefaultState.Name = "cmbDefaultState";
            cmbDefaultState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbDefaultState.Size = new System.Drawing.Size(294, 20);
            cmbDefaultState.StyleController = layoutControl2;
            cmbDefaultState.TabIndex = 54;
            cmbDefaultState.Tag = "DefaultState";
            // 
            // cmbDelayBeforeSwitchingUnit
            // 
            controlIdExtender.SetControlId(cmbDelayBeforeSwitchingUnit, null);
            cmbDelayBeforeSwitchingUnit.Location = new System.Drawing.Point(362, 293);
            cmbDelayBeforeSwitchingUnit.Name = "cmbDelayBeforeSwitchingUnit";
            cmbDelayBeforeSwitchingUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbDelayBeforeSwitchingUnit.Size = new System.Drawing.Size(64, 20);
            cmbDelayBeforeSwitchingUnit.StyleController = layoutControl2;
            cmbDelayBeforeSwitchingUnit.TabIndex = 53;
            cmbDelayBeforeSwitchingUnit.Tag = "DelayBeforeSwitchingUnit";
            // 
            // cmbSwitchingTimeUnit
            // 
            controlIdExtender.SetControlId(cmbSwitchingTimeUnit, null);
            cmbSwitchingTimeUnit.Location = new System.Drawing.Point(362, 265);
            cmbSwitchingTimeUnit.Name = "cmbSwitchingTimeUnit";
            cmbSwitchingTimeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbSwitchingTimeUnit.Size = new System.Drawing.Size(64, 20);
            cmbSwitchingTimeUnit.StyleController = layoutControl2;
            cmbSwitchingTimeUnit.TabIndex = 51;
            cmbSwitchingTimeUnit.Tag = "SwitchingTimeUnit";
            // 
            // lueScheduleMode
            // 
            controlIdExtender.SetControlId(lueScheduleMode, null);
            lueScheduleMode.Location = new System.Drawing.Point(129, 378);
            lueScheduleMode.Name = "lueScheduleMode";
            lueScheduleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            lueScheduleMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lueScheduleMode.Properties.DisplayMember = "DisplayName";
            lueScheduleMode.Properties.NullText = "[not defined]";
            lueScheduleMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lueScheduleMode.Properties.ValueMember = "ID";
            lueScheduleMode.Size = new System.Drawing.Size(294, 20);
            lueScheduleMode.StyleController = layoutControl2;
            lueScheduleMode.TabIndex = 50;
            lueScheduleMode.Tag = "ScheduleMode";
            lueScheduleMode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueAuthenticationModeScheduleButtonClick);
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, "ID");
            txtID.Location = new System.Drawing.Point(132, 28);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(294, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 47;
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(132, 168);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(294, 62);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 46;
            txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, "Name");
            txtName.Location = new System.Drawing.Point(132, 56);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(294, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 42;
            txtName.Tag = "Name";
            // 
            // spinSwitchingTime
            // 
            controlIdExtender.SetControlId(spinSwitchingTime, null);
            spinSwitchingTime.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            spinSwitchingTime.Location = new System.Drawing.Point(132, 265);
            spinSwitchingTime.Name = "spinSwitchingTime";
            spinSwitchingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinSwitchingTime.Properties.IsFloatValue = false;
            spinSwitchingTime.Properties.Mask.EditMask = "N00";
            spinSwitchingTime.Properties.MaxValue = new decimal(new int[] {
                999,
                0,
                0,
                0});
            spinSwitchingTime.Size = new System.Drawing.Size(222, 20);
            spinSwitchingTime.StyleController = layoutControl2;
            spinSwitchingTime.TabIndex = 25;
            spinSwitchingTime.Tag = "SwitchingTime";
            // 
            // spinDelayBeforeSwitching
            // 
            controlIdExtender.SetControlId(spinDelayBeforeSwitching, null);
            spinDelayBeforeSwitching.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            spinDelayBeforeSwitching.Location = new System.Drawing.Point(132, 293);
            spinDelayBeforeSwitching.Name = "spinDelayBeforeSwitching";
            spinDelayBeforeSwitching.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinDelayBeforeSwitching.Properties.IsFloatValue = false;
            spinDelayBeforeSwitching.Properties.Mask.EditMask = "N00";
            spinDelayBeforeSwitching.Properties.MaxValue = new decimal(new int[] {
                999,
                0,
                0,
                0});
            spinDelayBeforeSwitching.Size = new System.Drawing.Size(222, 20);
            spinDelayBeforeSwitching.StyleController = layoutControl2;
            spinDelayBeforeSwitching.TabIndex = 27;
            spinDelayBeforeSwitching.Tag = "DelayBeforeSwitching";
            // 
            // checkResuming
            // 
            checkResuming.AutoSizeInLayoutControl = true;
            controlIdExtender.SetControlId(checkResuming, null);
            checkResuming.Location = new System.Drawing.Point(132, 321);
            checkResuming.Name = "checkResuming";
            checkResuming.Properties.AutoWidth = true;
            checkResuming.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            checkResuming.Properties.Caption = "";
            checkResuming.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            checkResuming.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            checkResuming.Size = new System.Drawing.Size(18, 18);
            checkResuming.StyleController = layoutControl2;
            checkResuming.TabIndex = 32;
            checkResuming.Tag = "Resuming";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                groupGeneral,
                groupAdvancedSettings,
                emptySpaceItem1,
                groupEventLog,
                groupScheduleSettings});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(433, 407);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "General";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemCode,
                itemName,
                itemDescription,
                ItemGroup,
                ItemLcdMessage,
                ItemKeypadShortcut});
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(433, 237);
            groupGeneral.Text = "General";
            // 
            // itemCode
            // 
            itemCode.AppearanceItemCaption.Options.UseFont = true;
            itemCode.Control = txtID;
            itemCode.CustomizationFormText = "ID:";
            itemCode.Location = new System.Drawing.Point(0, 0);
            itemCode.Name = "itemCode";
            itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCode.Size = new System.Drawing.Size(427, 28);
            itemCode.Text = "ID:";
            itemCode.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(427, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 140);
            itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            itemDescription.MinSize = new System.Drawing.Size(155, 70);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(427, 70);
            itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemGroup
            // 
            ItemGroup.Control = lueGroup;
            ItemGroup.CustomizationFormText = "itemGroup";
            ItemGroup.Location = new System.Drawing.Point(0, 56);
            ItemGroup.Name = "ItemGroup";
            ItemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            ItemGroup.Size = new System.Drawing.Size(427, 28);
            ItemGroup.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemLcdMessage
            // 
            ItemLcdMessage.Control = txtLcdMessage;
            ItemLcdMessage.CustomizationFormText = "itemLcdMessage";
            ItemLcdMessage.Location = new System.Drawing.Point(0, 84);
            ItemLcdMessage.Name = "ItemLcdMessage";
            ItemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            ItemLcdMessage.Size = new System.Drawing.Size(427, 28);
            ItemLcdMessage.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemKeypadShortcut
            // 
            ItemKeypadShortcut.Control = cmbKeypadShortcut;
            ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            ItemKeypadShortcut.Location = new System.Drawing.Point(0, 112);
            ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            ItemKeypadShortcut.Size = new System.Drawing.Size(427, 28);
            ItemKeypadShortcut.TextSize = new System.Drawing.Size(113, 13);
            // 
            // groupAdvancedSettings
            // 
            groupAdvancedSettings.CustomizationFormText = "Settings";
            groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemSwitchingTime,
                itemDelayBeforeSwitching,
                itemSwitchingTimeUnit,
                itemDelayBeforeSwitchingUnit,
                itemResuming});
            groupAdvancedSettings.Location = new System.Drawing.Point(0, 237);
            groupAdvancedSettings.Name = "groupAdvancedSettings";
            groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupAdvancedSettings.Size = new System.Drawing.Size(433, 109);
            groupAdvancedSettings.Text = "Settings";
            // 
            // itemSwitchingTime
            // 
            itemSwitchingTime.Control = spinSwitchingTime;
            itemSwitchingTime.CustomizationFormText = "Switching time:";
            itemSwitchingTime.Location = new System.Drawing.Point(0, 0);
            itemSwitchingTime.Name = "itemSwitchingTime";
            itemSwitchingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSwitchingTime.Size = new System.Drawing.Size(355, 28);
            itemSwitchingTime.Text = "Switching time:";
            itemSwitchingTime.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDelayBeforeSwitching
            // 
            itemDelayBeforeSwitching.Control = spinDelayBeforeSwitching;
            itemDelayBeforeSwitching.CustomizationFormText = "Delay before switching:";
            itemDelayBeforeSwitching.Location = new System.Drawing.Point(0, 28);
            itemDelayBeforeSwitching.Name = "itemDelayBeforeSwitching";
            itemDelayBeforeSwitching.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDelayBeforeSwitching.Size = new System.Drawing.Size(355, 28);
            itemDelayBeforeSwitching.Text = "Delay before switching:";
            itemDelayBeforeSwitching.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemSwitchingTimeUnit
            // 
            itemSwitchingTimeUnit.Control = cmbSwitchingTimeUnit;
            itemSwitchingTimeUnit.CustomizationFormText = "Switching time unit:";
            itemSwitchingTimeUnit.Location = new System.Drawing.Point(355, 0);
            itemSwitchingTimeUnit.Name = "itemSwitchingTimeUnit";
            itemSwitchingTimeUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSwitchingTimeUnit.Size = new System.Drawing.Size(72, 28);
            itemSwitchingTimeUnit.Text = "Switching time unit:";
            itemSwitchingTimeUnit.TextSize = new System.Drawing.Size(0, 0);
            itemSwitchingTimeUnit.TextVisible = false;
            // 
            // itemDelayBeforeSwitchingUnit
            // 
            itemDelayBeforeSwitchingUnit.Control = cmbDelayBeforeSwitchingUnit;
            itemDelayBeforeSwitchingUnit.CustomizationFormText = "Delay before switching unit:";
            itemDelayBeforeSwitchingUnit.Location = new System.Drawing.Point(355, 28);
            itemDelayBeforeSwitchingUnit.Name = "itemDelayBeforeSwitchingUnit";
            itemDelayBeforeSwitchingUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDelayBeforeSwitchingUnit.Size = new System.Drawing.Size(72, 28);
            itemDelayBeforeSwitchingUnit.Text = "Delay before switching unit:";
            itemDelayBeforeSwitchingUnit.TextSize = new System.Drawing.Size(0, 0);
            itemDelayBeforeSwitchingUnit.TextVisible = false;
            // 
            // itemResuming
            // 
            itemResuming.Control = checkResuming;
            itemResuming.CustomizationFormText = "itemResuming";
            itemResuming.Location = new System.Drawing.Point(0, 56);
            itemResuming.Name = "itemResuming";
            itemResuming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemResuming.Size = new System.Drawing.Size(427, 26);
            itemResuming.TextSize = new System.Drawing.Size(113, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 406);
            emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(433, 1);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupEventLog
            // 
            groupEventLog.CustomizationFormText = "groupEventLog";
            groupEventLog.ExpandButtonVisible = true;
            groupEventLog.Expanded = false;
            groupEventLog.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemRegisterEventOnSwitchedOn,
                itemSwitchedOnEvent,
                itemRegisterEventOnSwitchedOff,
                itemSwitchedOffEvent});
            groupEventLog.Location = new System.Drawing.Point(0, 376);
            groupEventLog.Name = "groupEventLog";
            groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupEventLog.Size = new System.Drawing.Size(433, 30);
            // 
            // itemRegisterEventOnSwitchedOn
            // 
            itemRegisterEventOnSwitchedOn.Control = checkRegisterEventOnSwitchedOn;
            itemRegisterEventOnSwitchedOn.CustomizationFormText = "itemRegisterEventOnSwitchedOn";
            itemRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(0, 0);
            itemRegisterEventOnSwitchedOn.Name = "itemRegisterEventOnSwitchedOn";
            itemRegisterEventOnSwitchedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(427, 27);
            itemRegisterEventOnSwitchedOn.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOnEvent
            // 
            itemSwitchedOnEvent.Control = lueSwitchedOnEvent;
            itemSwitchedOnEvent.CustomizationFormText = "itemSwitchedOnEvent";
            itemSwitchedOnEvent.Location = new System.Drawing.Point(0, 27);
            itemSwitchedOnEvent.Name = "itemSwitchedOnEvent";
            itemSwitchedOnEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSwitchedOnEvent.Size = new System.Drawing.Size(427, 44);
            itemSwitchedOnEvent.TextLocation = DevExpress.Utils.Locations.Top;
            itemSwitchedOnEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemRegisterEventOnSwitchedOff
            // 
            itemRegisterEventOnSwitchedOff.Control = checkRegisterEventOnSwitchedOff;
            itemRegisterEventOnSwitchedOff.CustomizationFormText = "itemRegisterEventOnSwitchedOff";
            itemRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(0, 71);
            itemRegisterEventOnSwitchedOff.Name = "itemRegisterEventOnSwitchedOff";
            itemRegisterEventOnSwitchedOff.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(427, 27);
            itemRegisterEventOnSwitchedOff.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOffEvent
            // 
            itemSwitchedOffEvent.Control = lueSwitchedOffEvent;
            itemSwitchedOffEvent.CustomizationFormText = "itemSwitchedOffEvent";
            itemSwitchedOffEvent.Location = new System.Drawing.Point(0, 98);
            itemSwitchedOffEvent.Name = "itemSwitchedOffEvent";
            itemSwitchedOffEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSwitchedOffEvent.Size = new System.Drawing.Size(427, 44);
            itemSwitchedOffEvent.TextLocation = DevExpress.Utils.Locations.Top;
            itemSwitchedOffEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // groupScheduleSettings
            // 
            groupScheduleSettings.CustomizationFormText = "groupScheduleSettings";
            groupScheduleSettings.ExpandButtonVisible = true;
            groupScheduleSettings.Expanded = false;
            groupScheduleSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            groupScheduleSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemScheduleMode,
                layoutDefaultState});
            groupScheduleSettings.Location = new System.Drawing.Point(0, 346);
            groupScheduleSettings.Name = "groupScheduleSettings";
            groupScheduleSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupScheduleSettings.Size = new System.Drawing.Size(433, 30);
            // 
            // itemScheduleMode
            // 
            itemScheduleMode.Control = lueScheduleMode;
            itemScheduleMode.CustomizationFormText = "Schedule mode:";
            itemScheduleMode.Location = new System.Drawing.Point(0, 28);
            itemScheduleMode.Name = "itemScheduleMode";
            itemScheduleMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemScheduleMode.Size = new System.Drawing.Size(427, 28);
            itemScheduleMode.Text = "Schedule mode:";
            itemScheduleMode.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutDefaultState
            // 
            layoutDefaultState.Control = cmbDefaultState;
            layoutDefaultState.CustomizationFormText = "Default state:";
            layoutDefaultState.Location = new System.Drawing.Point(0, 0);
            layoutDefaultState.Name = "layoutDefaultState";
            layoutDefaultState.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutDefaultState.Size = new System.Drawing.Size(427, 28);
            layoutDefaultState.Text = "Default state:";
            layoutDefaultState.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.Control = spinSwitchingTime;
            layoutControlItem3.CustomizationFormText = "Verification time:";
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(359, 24);
            layoutControlItem3.Text = "Verification time:";
            layoutControlItem3.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem5.Control = spinDelayBeforeSwitching;
            layoutControlItem5.CustomizationFormText = "MaxFailedAttempts";
            layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(359, 24);
            layoutControlItem5.Text = "Max failed attempts:";
            layoutControlItem5.TextSize = new System.Drawing.Size(181, 13);
            // 
            // AutomationPointEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "AutomationPointEditView";
            ParentHeight = 433;
            ParentWidth = 450;
            Size = new System.Drawing.Size(450, 433);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueSwitchedOffEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueSwitchedOnEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDefaultState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDelayBeforeSwitchingUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSwitchingTimeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueScheduleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinSwitchingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinDelayBeforeSwitching.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkResuming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDelayBeforeSwitching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchingTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDelayBeforeSwitchingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemResuming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOnEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOffEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupScheduleSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemScheduleMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutDefaultState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spinDelayBeforeSwitching;
        private DevExpress.XtraEditors.SpinEdit spinSwitchingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit checkResuming;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayBeforeSwitching;
        private DevExpress.XtraLayout.LayoutControlItem itemResuming;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.LookUpEdit lueScheduleMode;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemScheduleMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDelayBeforeSwitchingUnit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSwitchingTimeUnit;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingTimeUnit;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayBeforeSwitchingUnit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDefaultState;
        private DevExpress.XtraLayout.LayoutControlItem layoutDefaultState;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        protected DevExpress.XtraLayout.LayoutControlItem ItemGroup;
        private DevExpress.XtraLayout.LayoutControlGroup groupScheduleSettings;
        private DevExpress.XtraEditors.LookUpEdit lueSwitchedOffEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOff;
        private DevExpress.XtraEditors.LookUpEdit lueSwitchedOnEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOn;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOn;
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
