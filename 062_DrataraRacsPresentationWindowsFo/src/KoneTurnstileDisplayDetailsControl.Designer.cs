namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneTurnstileDisplayDetailsControl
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueAccessPoint = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKoneTerminal = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkAuditRecord = new DevExpress.XtraEditors.CheckEdit();
            this.lueSourceFloor = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSourceSide = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuditRecord = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSourceSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSourceFloor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessPoint = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuditRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSourceFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuditRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSourceSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSourceFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lueAccessPoint);
            this.layoutControl2.Controls.Add(this.lueKoneTerminal);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkAuditRecord);
            this.layoutControl2.Controls.Add(this.lueSourceFloor);
            this.layoutControl2.Controls.Add(this.cmbSourceSide);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1154, 158, 650, 400);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 278);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueAccessPoint
            // 
            this.lueAccessPoint.Location = new System.Drawing.Point(103, 56);
            this.lueAccessPoint.Name = "lueAccessPoint";
            this.lueAccessPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessPoint.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAccessPoint.Properties.DisplayMember = "UserFriendlyName";
            this.lueAccessPoint.Properties.NullText = "";
            this.lueAccessPoint.Properties.ShowHeader = false;
            this.lueAccessPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueAccessPoint.Properties.ValueMember = "ID";
            this.lueAccessPoint.Size = new System.Drawing.Size(290, 20);
            this.lueAccessPoint.StyleController = this.layoutControl2;
            this.lueAccessPoint.TabIndex = 52;
            this.lueAccessPoint.Tag = "AccessPointID";
            // 
            // lueKoneTerminal
            // 
            this.lueKoneTerminal.Location = new System.Drawing.Point(103, 84);
            this.lueKoneTerminal.Name = "lueKoneTerminal";
            this.lueKoneTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneTerminal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueKoneTerminal.Properties.DisplayMember = "Description";
            this.lueKoneTerminal.Properties.NullText = "";
            this.lueKoneTerminal.Properties.ShowHeader = false;
            this.lueKoneTerminal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueKoneTerminal.Properties.ValueMember = "Value";
            this.lueKoneTerminal.Size = new System.Drawing.Size(290, 20);
            this.lueKoneTerminal.StyleController = this.layoutControl2;
            this.lueKoneTerminal.TabIndex = 49;
            this.lueKoneTerminal.Tag = "KoneDopID";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(103, 28);
            this.txtName.MinimumSize = new System.Drawing.Size(250, 0);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(290, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(103, 194);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 100);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 70);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(290, 77);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // checkAuditRecord
            // 
            this.checkAuditRecord.AutoSizeInLayoutControl = true;
            this.checkAuditRecord.Location = new System.Drawing.Point(103, 168);
            this.checkAuditRecord.Name = "checkAuditRecord";
            this.checkAuditRecord.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkAuditRecord.Properties.Caption = "";
            this.checkAuditRecord.Size = new System.Drawing.Size(18, 18);
            this.checkAuditRecord.StyleController = this.layoutControl2;
            this.checkAuditRecord.TabIndex = 46;
            // 
            // lueSourceFloor
            // 
            this.lueSourceFloor.Location = new System.Drawing.Point(103, 112);
            this.lueSourceFloor.Name = "lueSourceFloor";
            this.lueSourceFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSourceFloor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FloorNumber", "FloorNumber"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueSourceFloor.Properties.DisplayMember = "UserFriendlyName";
            this.lueSourceFloor.Properties.NullText = "";
            this.lueSourceFloor.Properties.ShowHeader = false;
            this.lueSourceFloor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueSourceFloor.Properties.ValueMember = "ID";
            this.lueSourceFloor.Size = new System.Drawing.Size(290, 20);
            this.lueSourceFloor.StyleController = this.layoutControl2;
            this.lueSourceFloor.TabIndex = 49;
            this.lueSourceFloor.Tag = "SourceFloorID";
            // 
            // cmbSourceSide
            // 
            this.cmbSourceSide.Location = new System.Drawing.Point(103, 140);
            this.cmbSourceSide.Name = "cmbSourceSide";
            this.cmbSourceSide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSourceSide.Properties.PopupSizeable = true;
            this.cmbSourceSide.Size = new System.Drawing.Size(290, 20);
            this.cmbSourceSide.StyleController = this.layoutControl2;
            this.cmbSourceSide.TabIndex = 51;
            this.cmbSourceSide.Tag = "SourceSide";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 278);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemAuditRecord,
            this.itemKoneTerminal,
            this.itemSourceSide,
            this.itemSourceFloor,
            this.itemAccessPoint});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 278);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 166);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 85);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemAuditRecord
            // 
            this.itemAuditRecord.Control = this.checkAuditRecord;
            this.itemAuditRecord.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAuditRecord.CustomizationFormText = "FCF type:";
            this.itemAuditRecord.Location = new System.Drawing.Point(0, 140);
            this.itemAuditRecord.Name = "itemAuditRecord";
            this.itemAuditRecord.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuditRecord.Size = new System.Drawing.Size(394, 26);
            this.itemAuditRecord.Text = "Audit Record:";
            this.itemAuditRecord.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemKoneTerminal
            // 
            this.itemKoneTerminal.Control = this.lueKoneTerminal;
            this.itemKoneTerminal.Location = new System.Drawing.Point(0, 56);
            this.itemKoneTerminal.Name = "itemKoneTerminal";
            this.itemKoneTerminal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneTerminal.Size = new System.Drawing.Size(394, 28);
            this.itemKoneTerminal.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemSourceSide
            // 
            this.itemSourceSide.Control = this.cmbSourceSide;
            this.itemSourceSide.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemSourceSide.CustomizationFormText = "itemOperationTimeout";
            this.itemSourceSide.Location = new System.Drawing.Point(0, 112);
            this.itemSourceSide.Name = "itemSourceSide";
            this.itemSourceSide.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSourceSide.Size = new System.Drawing.Size(394, 28);
            this.itemSourceSide.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemSourceFloor
            // 
            this.itemSourceFloor.Control = this.lueSourceFloor;
            this.itemSourceFloor.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemSourceFloor.CustomizationFormText = "itemKoneDopID";
            this.itemSourceFloor.Location = new System.Drawing.Point(0, 84);
            this.itemSourceFloor.Name = "itemSourceFloor";
            this.itemSourceFloor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSourceFloor.Size = new System.Drawing.Size(394, 28);
            this.itemSourceFloor.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemAccessPoint
            // 
            this.itemAccessPoint.Control = this.lueAccessPoint;
            this.itemAccessPoint.Location = new System.Drawing.Point(0, 28);
            this.itemAccessPoint.Name = "itemAccessPoint";
            this.itemAccessPoint.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessPoint.Size = new System.Drawing.Size(394, 28);
            this.itemAccessPoint.TextSize = new System.Drawing.Size(84, 13);
            // 
            // KoneTurnstileDisplayDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneTurnstileDisplayDetailsControl";
            this.Size = new System.Drawing.Size(400, 278);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuditRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSourceFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuditRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSourceSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSourceFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessPoint)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkAuditRecord;
        private DevExpress.XtraLayout.LayoutControlItem itemAuditRecord;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneTerminal;
        private DevExpress.XtraLayout.LayoutControlItem itemSourceSide;
        private DevExpress.XtraLayout.LayoutControlItem itemSourceFloor;
        internal DevExpress.XtraEditors.LookUpEdit lueKoneTerminal;
        internal DevExpress.XtraEditors.LookUpEdit lueSourceFloor;
        internal DevExpress.XtraEditors.LookUpEdit lueAccessPoint;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessPoint;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSourceSide;
    }
}
