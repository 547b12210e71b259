namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneGroupControllerDopDetailsControl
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueKoneDopID = new DevExpress.XtraEditors.LookUpEdit();
            this.koneControllerPanelMaskControl1 = new KoneControllerPanelMaskControl();
            this.txtDopName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkAuditRecord = new DevExpress.XtraEditors.CheckEdit();
            this.lueOperationTimeout = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKoneDopFloorID = new DevExpress.XtraEditors.LookUpEdit();
            this.lueAccessPoint = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEnableDefaultAccessMask = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.allowedDestinationsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnableDefaultAccessMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.dopProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDopName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuditRecord = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneDopID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOperationTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneDopFloorID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessPoint = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneDopID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuditRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneDopFloorID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableDefaultAccessMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowedDestinationsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnableDefaultAccessMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuditRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDopID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperationTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDopFloorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lueKoneDopID);
            this.layoutControl2.Controls.Add(this.koneControllerPanelMaskControl1);
            this.layoutControl2.Controls.Add(this.txtDopName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkAuditRecord);
            this.layoutControl2.Controls.Add(this.lueOperationTimeout);
            this.layoutControl2.Controls.Add(this.lueKoneDopFloorID);
            this.layoutControl2.Controls.Add(this.lueAccessPoint);
            this.layoutControl2.Controls.Add(this.checkEnableDefaultAccessMask);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1154, 158, 650, 400);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 432);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueKoneDopID
            // 
            this.lueKoneDopID.Location = new System.Drawing.Point(125, 84);
            this.lueKoneDopID.Name = "lueKoneDopID";
            this.lueKoneDopID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneDopID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueKoneDopID.Properties.DisplayMember = "Description";
            this.lueKoneDopID.Properties.NullText = "";
            this.lueKoneDopID.Properties.ShowHeader = false;
            this.lueKoneDopID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueKoneDopID.Properties.ValueMember = "Value";
            this.lueKoneDopID.Size = new System.Drawing.Size(268, 20);
            this.lueKoneDopID.StyleController = this.layoutControl2;
            this.lueKoneDopID.TabIndex = 49;
            this.lueKoneDopID.Tag = "KoneDopID";
            // 
            // koneControllerPanelMaskControl1
            // 
            this.koneControllerPanelMaskControl1.Enabled = false;
            this.koneControllerPanelMaskControl1.Location = new System.Drawing.Point(5, 323);
            this.koneControllerPanelMaskControl1.Name = "koneControllerPanelMaskControl1";
            this.koneControllerPanelMaskControl1.Size = new System.Drawing.Size(390, 104);
            this.koneControllerPanelMaskControl1.TabIndex = 47;
            // 
            // txtDopName
            // 
            this.txtDopName.Location = new System.Drawing.Point(125, 28);
            this.txtDopName.MinimumSize = new System.Drawing.Size(250, 0);
            this.txtDopName.Name = "txtDopName";
            this.txtDopName.Size = new System.Drawing.Size(268, 20);
            this.txtDopName.StyleController = this.layoutControl2;
            this.txtDopName.TabIndex = 21;
            this.txtDopName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(125, 194);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 100);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 70);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(268, 70);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // checkAuditRecord
            // 
            this.checkAuditRecord.AutoSizeInLayoutControl = true;
            this.checkAuditRecord.Location = new System.Drawing.Point(125, 168);
            this.checkAuditRecord.Name = "checkAuditRecord";
            this.checkAuditRecord.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkAuditRecord.Properties.Caption = "";
            this.checkAuditRecord.Size = new System.Drawing.Size(18, 18);
            this.checkAuditRecord.StyleController = this.layoutControl2;
            this.checkAuditRecord.TabIndex = 46;
            // 
            // lueOperationTimeout
            // 
            this.lueOperationTimeout.Location = new System.Drawing.Point(125, 140);
            this.lueOperationTimeout.Name = "lueOperationTimeout";
            this.lueOperationTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOperationTimeout.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueOperationTimeout.Properties.DisplayMember = "Description";
            this.lueOperationTimeout.Properties.NullText = "";
            this.lueOperationTimeout.Properties.ShowHeader = false;
            this.lueOperationTimeout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueOperationTimeout.Properties.ValueMember = "Value";
            this.lueOperationTimeout.Size = new System.Drawing.Size(268, 20);
            this.lueOperationTimeout.StyleController = this.layoutControl2;
            this.lueOperationTimeout.TabIndex = 51;
            this.lueOperationTimeout.Tag = "SourceSide";
            // 
            // lueKoneDopFloorID
            // 
            this.lueKoneDopFloorID.Location = new System.Drawing.Point(125, 112);
            this.lueKoneDopFloorID.Name = "lueKoneDopFloorID";
            this.lueKoneDopFloorID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneDopFloorID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FloorNumber", "FloorNumber"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueKoneDopFloorID.Properties.DisplayMember = "UserFriendlyName";
            this.lueKoneDopFloorID.Properties.NullText = "";
            this.lueKoneDopFloorID.Properties.ShowHeader = false;
            this.lueKoneDopFloorID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueKoneDopFloorID.Properties.ValueMember = "ID";
            this.lueKoneDopFloorID.Size = new System.Drawing.Size(268, 20);
            this.lueKoneDopFloorID.StyleController = this.layoutControl2;
            this.lueKoneDopFloorID.TabIndex = 49;
            this.lueKoneDopFloorID.Tag = "KoneDopFloorID";
            // 
            // lueAccessPoint
            // 
            this.lueAccessPoint.Location = new System.Drawing.Point(125, 56);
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
            this.lueAccessPoint.Size = new System.Drawing.Size(268, 20);
            this.lueAccessPoint.StyleController = this.layoutControl2;
            this.lueAccessPoint.TabIndex = 52;
            this.lueAccessPoint.Tag = "AccessPointID";
            // 
            // checkEnableDefaultAccessMask
            // 
            this.checkEnableDefaultAccessMask.AutoSizeInLayoutControl = true;
            this.checkEnableDefaultAccessMask.Location = new System.Drawing.Point(163, 299);
            this.checkEnableDefaultAccessMask.Name = "checkEnableDefaultAccessMask";
            this.checkEnableDefaultAccessMask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkEnableDefaultAccessMask.Properties.Caption = "";
            this.checkEnableDefaultAccessMask.Size = new System.Drawing.Size(18, 18);
            this.checkEnableDefaultAccessMask.StyleController = this.layoutControl2;
            this.checkEnableDefaultAccessMask.TabIndex = 46;
            this.checkEnableDefaultAccessMask.CheckedChanged += new System.EventHandler(this.EnableDefaultAccessMaskCheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.allowedDestinationsGroup,
            this.dopProperties});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 432);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // allowedDestinationsGroup
            // 
            this.allowedDestinationsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemEnableDefaultAccessMask});
            this.allowedDestinationsGroup.Location = new System.Drawing.Point(0, 271);
            this.allowedDestinationsGroup.Name = "allowedDestinationsGroup";
            this.allowedDestinationsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.allowedDestinationsGroup.Size = new System.Drawing.Size(400, 161);
            this.allowedDestinationsGroup.Text = "Default Access Mask";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.koneControllerPanelMaskControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(394, 108);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemEnableDefaultAccessMask
            // 
            this.itemEnableDefaultAccessMask.Control = this.checkEnableDefaultAccessMask;
            this.itemEnableDefaultAccessMask.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemEnableDefaultAccessMask.Location = new System.Drawing.Point(0, 0);
            this.itemEnableDefaultAccessMask.Name = "itemEnableDefaultAccessMask";
            this.itemEnableDefaultAccessMask.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnableDefaultAccessMask.Size = new System.Drawing.Size(394, 26);
            this.itemEnableDefaultAccessMask.TextSize = new System.Drawing.Size(144, 13);
            // 
            // dopProperties
            // 
            this.dopProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDopName,
            this.itemDescription,
            this.itemAuditRecord,
            this.itemKoneDopID,
            this.itemOperationTimeout,
            this.itemKoneDopFloorID,
            this.itemAccessPoint});
            this.dopProperties.Location = new System.Drawing.Point(0, 0);
            this.dopProperties.Name = "dopProperties";
            this.dopProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.dopProperties.Size = new System.Drawing.Size(400, 271);
            this.dopProperties.Text = "Dop Properties";
            // 
            // itemDopName
            // 
            this.itemDopName.Control = this.txtDopName;
            this.itemDopName.Location = new System.Drawing.Point(0, 0);
            this.itemDopName.Name = "itemDopName";
            this.itemDopName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDopName.Size = new System.Drawing.Size(394, 28);
            this.itemDopName.Text = "Name:";
            this.itemDopName.TextSize = new System.Drawing.Size(106, 13);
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
            this.itemDescription.Size = new System.Drawing.Size(394, 78);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(106, 13);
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
            this.itemAuditRecord.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemKoneDopID
            // 
            this.itemKoneDopID.Control = this.lueKoneDopID;
            this.itemKoneDopID.Location = new System.Drawing.Point(0, 56);
            this.itemKoneDopID.Name = "itemKoneDopID";
            this.itemKoneDopID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneDopID.Size = new System.Drawing.Size(394, 28);
            this.itemKoneDopID.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemOperationTimeout
            // 
            this.itemOperationTimeout.Control = this.lueOperationTimeout;
            this.itemOperationTimeout.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemOperationTimeout.CustomizationFormText = "itemOperationTimeout";
            this.itemOperationTimeout.Location = new System.Drawing.Point(0, 112);
            this.itemOperationTimeout.Name = "itemOperationTimeout";
            this.itemOperationTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOperationTimeout.Size = new System.Drawing.Size(394, 28);
            this.itemOperationTimeout.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemKoneDopFloorID
            // 
            this.itemKoneDopFloorID.Control = this.lueKoneDopFloorID;
            this.itemKoneDopFloorID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKoneDopFloorID.CustomizationFormText = "itemKoneDopID";
            this.itemKoneDopFloorID.Location = new System.Drawing.Point(0, 84);
            this.itemKoneDopFloorID.Name = "itemKoneDopFloorID";
            this.itemKoneDopFloorID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneDopFloorID.Size = new System.Drawing.Size(394, 28);
            this.itemKoneDopFloorID.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemAccessPoint
            // 
            this.itemAccessPoint.Control = this.lueAccessPoint;
            this.itemAccessPoint.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAccessPoint.CustomizationFormText = "itemAccessPoint";
            this.itemAccessPoint.Location = new System.Drawing.Point(0, 28);
            this.itemAccessPoint.Name = "itemAccessPoint";
            this.itemAccessPoint.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessPoint.Size = new System.Drawing.Size(394, 28);
            this.itemAccessPoint.TextSize = new System.Drawing.Size(106, 13);
            // 
            // KoneGroupControllerDopDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneGroupControllerDopDetailsControl";
            this.Size = new System.Drawing.Size(400, 432);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneDopID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuditRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneDopFloorID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableDefaultAccessMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowedDestinationsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnableDefaultAccessMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuditRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDopID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperationTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDopFloorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessPoint)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtDopName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDopName;
        private DevExpress.XtraLayout.LayoutControlGroup allowedDestinationsGroup;
        private DevExpress.XtraLayout.LayoutControlGroup dopProperties;
        private DevExpress.XtraEditors.CheckEdit checkAuditRecord;
        private DevExpress.XtraLayout.LayoutControlItem itemAuditRecord;
        private KoneControllerPanelMaskControl koneControllerPanelMaskControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneDopID;
        private DevExpress.XtraLayout.LayoutControlItem itemOperationTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneDopFloorID;
        internal DevExpress.XtraEditors.LookUpEdit lueKoneDopID;
        internal DevExpress.XtraEditors.LookUpEdit lueOperationTimeout;
        internal DevExpress.XtraEditors.LookUpEdit lueKoneDopFloorID;
        internal DevExpress.XtraEditors.LookUpEdit lueAccessPoint;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessPoint;
        private DevExpress.XtraEditors.CheckEdit checkEnableDefaultAccessMask;
        private DevExpress.XtraLayout.LayoutControlItem itemEnableDefaultAccessMask;
    }
}
