namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessCredentialKoneDestinationCallControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkCmbLifts = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.spinEditOtherCallType = new DevExpress.XtraEditors.SpinEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lueHomeFloor = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFloorSide = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbCallType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHomeFloor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFloorSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCallType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOtherCallType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLifts = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCmbLifts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOtherCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHomeFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFloorSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHomeFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloorSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOtherCallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLifts)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkCmbLifts);
            this.layoutControl1.Controls.Add(this.spinEditOtherCallType);
            this.layoutControl1.Controls.Add(this.lueGroup);
            this.layoutControl1.Controls.Add(this.lueHomeFloor);
            this.layoutControl1.Controls.Add(this.cmbFloorSide);
            this.layoutControl1.Controls.Add(this.cmbCallType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(450, 176);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkCmbLifts
            // 
            this.chkCmbLifts.Location = new System.Drawing.Point(117, 136);
            this.chkCmbLifts.Name = "chkCmbLifts";
            this.chkCmbLifts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkCmbLifts.Properties.DisplayMember = "Description";
            this.chkCmbLifts.Size = new System.Drawing.Size(304, 28);
            this.chkCmbLifts.StyleController = this.layoutControl1;
            this.chkCmbLifts.TabIndex = 8;
            // 
            // spinEditOtherCallType
            // 
            this.spinEditOtherCallType.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditOtherCallType.Enabled = false;
            this.spinEditOtherCallType.Location = new System.Drawing.Point(339, 99);
            this.spinEditOtherCallType.Name = "spinEditOtherCallType";
            this.spinEditOtherCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditOtherCallType.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditOtherCallType.Properties.IsFloatValue = false;
            this.spinEditOtherCallType.Properties.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.spinEditOtherCallType.Properties.MaskSettings.Set("mask", "d");
            this.spinEditOtherCallType.Properties.MaxLength = 5;
            this.spinEditOtherCallType.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditOtherCallType.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditOtherCallType.Size = new System.Drawing.Size(83, 28);
            this.spinEditOtherCallType.StyleController = this.layoutControl1;
            this.spinEditOtherCallType.TabIndex = 7;
            this.spinEditOtherCallType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditOtherCallTypeEditValueChanging);
            // 
            // lueGroup
            // 
            this.lueGroup.Location = new System.Drawing.Point(117, -8);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.ShowHeader = false;
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(304, 28);
            this.lueGroup.StyleController = this.layoutControl1;
            this.lueGroup.TabIndex = 4;
            this.lueGroup.Tag = "GroupID";
            this.lueGroup.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lueGroupCustomDisplayText);
            // 
            // lueHomeFloor
            // 
            this.lueHomeFloor.Location = new System.Drawing.Point(117, 28);
            this.lueHomeFloor.Name = "lueHomeFloor";
            this.lueHomeFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueHomeFloor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueHomeFloor.Properties.DisplayMember = "Name";
            this.lueHomeFloor.Properties.ShowHeader = false;
            this.lueHomeFloor.Properties.ValueMember = "ID";
            this.lueHomeFloor.Size = new System.Drawing.Size(304, 28);
            this.lueHomeFloor.StyleController = this.layoutControl1;
            this.lueHomeFloor.TabIndex = 4;
            this.lueHomeFloor.Tag = "HomeFloorID";
            this.lueHomeFloor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lueHomeFloorCustomDisplayText);
            // 
            // cmbFloorSide
            // 
            this.cmbFloorSide.Location = new System.Drawing.Point(117, 64);
            this.cmbFloorSide.Name = "cmbFloorSide";
            this.cmbFloorSide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFloorSide.Properties.NullText = "[EditValue is null]";
            this.cmbFloorSide.Properties.PopupSizeable = true;
            this.cmbFloorSide.Size = new System.Drawing.Size(304, 28);
            this.cmbFloorSide.StyleController = this.layoutControl1;
            this.cmbFloorSide.TabIndex = 6;
            // 
            // cmbCallType
            // 
            this.cmbCallType.Location = new System.Drawing.Point(117, 100);
            this.cmbCallType.Name = "cmbCallType";
            this.cmbCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCallType.Properties.NullText = "[EditValue is null]";
            this.cmbCallType.Properties.PopupSizeable = true;
            this.cmbCallType.Size = new System.Drawing.Size(110, 28);
            this.cmbCallType.StyleController = this.layoutControl1;
            this.cmbCallType.TabIndex = 5;
            this.cmbCallType.EditValueChanged += new System.EventHandler(this.cmbCallTypeEditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(433, 223);
            this.Root.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGroup,
            this.itemHomeFloor,
            this.itemFloorSide,
            this.itemCallType,
            this.itemOtherCallType,
            this.itemLifts});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(433, 223);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.Location = new System.Drawing.Point(0, 0);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(417, 36);
            this.itemGroup.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemHomeFloor
            // 
            this.itemHomeFloor.Control = this.lueHomeFloor;
            this.itemHomeFloor.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemHomeFloor.CustomizationFormText = "itemHomeFloor";
            this.itemHomeFloor.Location = new System.Drawing.Point(0, 36);
            this.itemHomeFloor.Name = "itemHomeFloor";
            this.itemHomeFloor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHomeFloor.Size = new System.Drawing.Size(417, 36);
            this.itemHomeFloor.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemFloorSide
            // 
            this.itemFloorSide.Control = this.cmbFloorSide;
            this.itemFloorSide.Location = new System.Drawing.Point(0, 72);
            this.itemFloorSide.Name = "itemFloorSide";
            this.itemFloorSide.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFloorSide.Size = new System.Drawing.Size(417, 36);
            this.itemFloorSide.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemCallType
            // 
            this.itemCallType.Control = this.cmbCallType;
            this.itemCallType.Location = new System.Drawing.Point(0, 108);
            this.itemCallType.Name = "itemCallType";
            this.itemCallType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCallType.Size = new System.Drawing.Size(223, 36);
            this.itemCallType.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemOtherCallType
            // 
            this.itemOtherCallType.Control = this.spinEditOtherCallType;
            this.itemOtherCallType.Enabled = false;
            this.itemOtherCallType.Location = new System.Drawing.Point(223, 108);
            this.itemOtherCallType.Name = "itemOtherCallType";
            this.itemOtherCallType.Size = new System.Drawing.Size(194, 36);
            this.itemOtherCallType.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemLifts
            // 
            this.itemLifts.Control = this.chkCmbLifts;
            this.itemLifts.Location = new System.Drawing.Point(0, 144);
            this.itemLifts.Name = "itemLifts";
            this.itemLifts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLifts.Size = new System.Drawing.Size(417, 36);
            this.itemLifts.TextSize = new System.Drawing.Size(89, 13);
            // 
            // AccessCredentialKoneDestinationCallControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessCredentialKoneDestinationCallControl";
            this.Size = new System.Drawing.Size(450, 176);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCmbLifts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOtherCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHomeFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFloorSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHomeFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloorSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOtherCallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLifts)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemFloorSide;
        private DevExpress.XtraEditors.LookUpEdit lueHomeFloor;
        private DevExpress.XtraLayout.LayoutControlItem itemHomeFloor;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFloorSide;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCallType;
        private DevExpress.XtraEditors.SpinEdit spinEditOtherCallType;
        private DevExpress.XtraLayout.LayoutControlItem itemOtherCallType;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemCallType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkCmbLifts;
        private DevExpress.XtraLayout.LayoutControlItem itemLifts;
    }
}
